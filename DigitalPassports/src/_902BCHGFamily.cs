/*
 * Defines product family 1497. A static constructor copies the embedded resource "1497.product"
 * from this assembly into one shared byte array per process and shifts its bytes in place. Each
 * instance wraps that array in a fresh MemoryStream and DecodeContext for the ProductFamily base
 * constructor, then registers _902BCHGFamilyFormulationSettings as its IFormulationSettings
 * service. The InitializeIngredients override registers toner codes through AddIngredient and
 * re-describes others through UpdateIngredient, and InitializeSubsets groups codes into four named
 * subsets. Codes come from the nested Toners constants, but the subset arrays repeat them as
 * string literals, so both places must change together.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Products;
using SELROTEC.DDC.Fractal;
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// K&S 902BC HG Family
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class _902BCHGFamily : ProductFamily
    {
        /// <summary>
        /// Holds the shifted content of the product resource. The static constructor fills it once,
        /// and the instance constructor reads it on every construction. readonly stops the field
        /// from being reassigned but does not stop its bytes from changing, so any code that writes
        /// into this array changes what later instances decode.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance is built or any static member is used, and the
        /// runtime makes other threads wait for it, so ProductStream is complete before the base
        /// constructor call reads it. An exception thrown here, including the missing-resource one
        /// below, reaches callers wrapped in TypeInitializationException. Every later use of the
        /// type fails the same way, and the load is not retried.
        /// </summary>
        static _902BCHGFamily()
        {
            // GetManifestResourceStream matches this name exactly and case-sensitively against the
            // assembly's manifest names, so the resource must be embedded under exactly
            // "1497.product". The number is the same one passed as the family number to the base
            // constructor.
            string productResourceName = "1497.product";
            // GetExecutingAssembly returns the assembly that contains this code, so the resource
            // must be embedded next to this class and not in the caller's assembly. The using
            // block disposes the resource stream after the copy, and also when the null check or
            // the shift below throws.
            using (Stream productStream =
                       Assembly.GetExecutingAssembly().GetManifestResourceStream(productResourceName))
            {
                // A null stream means the assembly has no resource by that name. The exception
                // message carries the name that was searched for, which can be compared directly
                // with the project's embedded resource names.
                if (productStream == null)
                    throw new ProductProfileInitializationException(
                        string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", productResourceName));

                // The buffer is sized from the full stream length, so it can hold the whole
                // resource. A resource shorter than eight bytes would make the Array.Copy length
                // below negative, and Array.Copy would then throw ArgumentOutOfRangeException from
                // inside this static constructor.
                ProductStream = new Byte[productStream.Length];
                // Reads from the start of the resource into the buffer in one call. Everything
                // after this step works on the in-memory array only.
                productStream.Read(ProductStream, 0, ProductStream.Length);
                // Moves every byte from offset 8 onward down to offset 2 in the same array.
                // Array.Copy handles overlapping ranges in one array as if it copied through a
                // temporary buffer, so no source byte is overwritten before it is read. Bytes 0
                // and 1 stay as they were, and the last six positions keep their old bytes. For a
                // 20-byte resource, old bytes 8..19 land at 2..13 and positions 14..19 still hold
                // old bytes 14..19. The array, and so each later MemoryStream, keeps the original
                // length.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// INTERNAL USE ONLY No documentation needed
        /// </summary>
        internal _902BCHGFamily()
            : base(
               1497,
                "902BC HG Family",
                "902BCHGF",
                new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Runs after the base constructor has returned. The base arguments, including a new
            // MemoryStream over ProductStream that starts at position zero, were evaluated before
            // that call, so each instance decodes from its own stream over the shared bytes. The
            // generic arguments pair the IFormulationSettings interface with
            // _902BCHGFamilyFormulationSettings for this family.
            base.RegisterServiceByType<IFormulationSettings, _902BCHGFamilyFormulationSettings>();
        }


        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call pairs a Toners code with an IngredientInfo built by position:
            // IngredientType, a double, ColorGroup, Availability, an integer, a bool, a double, an
            // integer, two more doubles, a float and a free-text label. This block calls
            // AddIngredient, and the block after it calls UpdateIngredient with the same
            // IngredientInfo layout. Labels repeat across different codes, so the Toners code is
            // what tells entries apart. This entry starts a run of four thinners with
            // ColorGroup.None, while most clear coats further on pass ColorGroup.WhiteBW.
            this.AddIngredient(Toners._480M_XJS_2416, new IngredientInfo(IngredientType.Thinner, 0.850, ColorGroup.None, Availability.Available, 6166, false, 0.000, 0, 0.0, 0.0, 1.000f, "Thinner"));
            this.AddIngredient(Toners._480_XJS_1344K, new IngredientInfo(IngredientType.Thinner, 0.880, ColorGroup.None, Availability.Available, 6167, false, 0.000, 0, 0.0, 0.0, 1.000f, "Thinner"));
            this.AddIngredient(Toners._480_XJS_1388, new IngredientInfo(IngredientType.Thinner, 0.830, ColorGroup.None, Availability.Available, 6168, false, 0.000, 0, 0.0, 0.0, 1.000f, "Thinner"));
            this.AddIngredient(Toners._480_XSG_272, new IngredientInfo(IngredientType.Thinner, 0.850, ColorGroup.None, Availability.Available, 6169, false, 0.000, 0, 0.0, 0.0, 1.000f, "THINNER FOXCONN VC004"));
            // This entry and the next two are Hardener entries with ColorGroup.WhiteBW, unlike the
            // thinners above, which pass ColorGroup.None.
            this.AddIngredient(Toners._50_CSG_259, new IngredientInfo(IngredientType.Hardener, 0.934, ColorGroup.WhiteBW, Availability.Available, 6170, false, 0.000, 0, 0.0, 0.0, 1.000f, "CAB 381-0.5 SOLUTION(20%)"));
            this.AddIngredient(Toners._50_CSG_350, new IngredientInfo(IngredientType.Hardener, 0.904, ColorGroup.WhiteBW, Availability.Available, 6171, false, 0.000, 0, 0.0, 0.0, 1.000f, "CAB 381-20 SOLUTION(10%)"));
            // A near-identical label appears again later under 50-XSG-285, typed Thinner instead
            // of Hardener but with the same 0.890 second value. Only the code string separates the
            // two entries.
            this.AddIngredient(Toners._50_XS_285, new IngredientInfo(IngredientType.Hardener, 0.890, ColorGroup.WhiteBW, Availability.Available, 6172, false, 0.000, 0, 0.0, 0.0, 1.000f, "CATALYST No.1"));
            // The integer goes from 6172 to 6174 here. 6173 is the value given to 7E003 in the
            // UpdateIngredient block, so the integers of the two blocks interleave and do not form
            // separate ranges.
            this.AddIngredient(Toners._7G021, new IngredientInfo(IngredientType.Thinner, 0.920, ColorGroup.None, Availability.Available, 6174, false, 0.000, 0, 0.0, 0.0, 1.000f, "DOWANOL PM GLYCOL ETHER STD GRADE"));
            this.AddIngredient(Toners._822_JJS_748, new IngredientInfo(IngredientType.Thinner, 1.010, ColorGroup.None, Availability.Available, 6175, false, 0.000, 0, 0.0, 0.0, 1.000f, "HARDENER LV"));
            // The integers jump here to a higher range, 13601 to 13626 in steps of five over six
            // entries, before moving to 13750 and up.
            this.AddIngredient(Toners._2A462, new IngredientInfo(IngredientType.Thinner, 0.910, ColorGroup.WhiteBW, Availability.Available, 13601, false, 0.000, 0, 0.0, 0.0, 1.000f, "TECHNICAL RESIN A-308"));
            this.AddIngredient(Toners._7M368, new IngredientInfo(IngredientType.Hardener, 0.920, ColorGroup.WhiteBW, Availability.Available, 13606, false, 0.000, 0, 0.0, 0.0, 1.000f, "RAC SR-100"));
            this.AddIngredient(Toners._8H282, new IngredientInfo(IngredientType.Thinner, 0.950, ColorGroup.WhiteBW, Availability.Available, 13611, false, 0.000, 0, 0.0, 0.0, 1.000f, "BYK-358 N"));
            // This MatteningAgent entry passes 0.15 in the ninth position, where most other types
            // pass 0.0. In both blocks, 0.15 in that position appears only on MatteningAgent
            // entries, and every MatteningAgent entry carries it. Its second value, 2.000, is also
            // well above the thinners around it.
            this.AddIngredient(Toners._6S085, new IngredientInfo(IngredientType.MatteningAgent, 2.000, ColorGroup.WhiteBW, Availability.Available, 13616, false, 0.000, 0, 0.15, 0.0, 1.000f, "NIPSIL E-220A"));
            // This entry and the next three form two pairs by label. The HG-labelled entries pass
            // 1.010 as their second value and the LG-labelled ones pass 1.019.
            this.AddIngredient(Toners._970_CJS_6864, new IngredientInfo(IngredientType.Thinner, 1.010, ColorGroup.WhiteBW, Availability.Available, 13621, false, 0.000, 0, 0.0, 0.0, 1.000f, "VM like UV Clear HG"));
            this.AddIngredient(Toners._970_CJS_6888, new IngredientInfo(IngredientType.Thinner, 1.010, ColorGroup.WhiteBW, Availability.Available, 13626, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV HG"));
            this.AddIngredient(Toners._970_CJS_6863, new IngredientInfo(IngredientType.Thinner, 1.019, ColorGroup.WhiteBW, Availability.Available, 13750, false, 0.000, 0, 0.0, 0.0, 1.000f, "VM like UV Clear LG"));
            this.AddIngredient(Toners._970_CJS_6889, new IngredientInfo(IngredientType.Thinner, 1.019, ColorGroup.WhiteBW, Availability.Available, 13755, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV LG"));
            // This entry and the next share one label stem, one ending in HG Clear and one in Matt
            // Clear. They pass 0.960 and 0.979 as their second values and use consecutive integers
            // five apart.
            this.AddIngredient(Toners._970_CJS_6603, new IngredientInfo(IngredientType.Thinner, 0.960, ColorGroup.WhiteBW, Availability.Available, 13770, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV Silky Soft HG Clear"));
            this.AddIngredient(Toners._970_CJS_6604, new IngredientInfo(IngredientType.Thinner, 0.979, ColorGroup.WhiteBW, Availability.Available, 13775, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV Silky Soft Matt Clear"));
            // A Pigment registered through AddIngredient. The PD subset's members are all set in
            // the UpdateIngredient block, and neither this code nor 5XP59 two lines below appears
            // in any of the four subset arrays.
            this.AddIngredient(Toners._5XS38, new IngredientInfo(IngredientType.Pigment, 1.100, ColorGroup.BlackGeneric, Availability.Available, 14206, false, 0.000, 0, 0.0, 0.0, 1.000f, "nanometer Paste"));
            // Shares its label with P901-RJS-018 in the UpdateIngredient block, but the two codes
            // differ and so do their second values, 1.000 here and 0.960 there. The P901 subset
            // lists 901-RJS-013 and 901-RJS-062 from the update block, but not this 901-RJS-018.
            this.AddIngredient(Toners._901_RJS_018, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.RedGeneric, Availability.Available, 14276, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT RED A2B PASTE"));
            this.AddIngredient(Toners._5XP59, new IngredientInfo(IngredientType.Pigment, 1.010, ColorGroup.RedGeneric, Availability.Available, 14331, false, 0.000, 0, 0.0, 0.0, 1.000f, "BAOHUI RED 689-1 ,nanometer Paste"));
            // W824-CJS-277 and 970-CJS-277 two lines below end in the same number but are distinct
            // codes with different labels. The leading W belongs to the code string itself.
            this.AddIngredient(Toners._W824_CJS_277, new IngredientInfo(IngredientType.Thinner, 0.960, ColorGroup.WhiteBW, Availability.Available, 14354, false, 0.000, 0, 0.0, 0.0, 1.000f, "NU24-COAT HIGH GLOSS CLEAR"));
            this.AddIngredient(Toners._824_CJS_655, new IngredientInfo(IngredientType.Thinner, 1.020, ColorGroup.WhiteBW, Availability.Available, 14359, false, 0.000, 0, 0.0, 0.0, 1.000f, "UA-COAT MATT CLEAR"));
            this.AddIngredient(Toners._970_CJS_662, new IngredientInfo(IngredientType.Thinner, 0.990, ColorGroup.WhiteBW, Availability.Available, 14364, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV HG CLEAR"));
            this.AddIngredient(Toners._970_CJS_277, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.WhiteBW, Availability.Available, 14369, false, 0.000, 0, 0.0, 0.0, 1.000f, "TM UV CLEAR OV4"));
            this.AddIngredient(Toners._970_CJS_288, new IngredientInfo(IngredientType.Thinner, 1.050, ColorGroup.WhiteBW, Availability.Available, 14374, false, 0.000, 0, 0.0, 0.0, 1.000f, "OV4 TM UV MATT CLEAR"));
            // The code 970-CJS-552(R) cannot be a C# identifier, so its Toners constant spells the
            // parentheses as underscores: _970_CJS_552_R_. The (J) codes elsewhere follow the same
            // pattern.
            this.AddIngredient(Toners._970_CJS_552_R_, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 14379, false, 0.000, 0, 0.0, 0.0, 1.000f, "KB UV LG Clear"));
            // This label and the one above it appear again a few lines down under 970-CJS-10134
            // and 970-CJS-10135. The repeated pairs differ in second value: 1.000 against 1.040,
            // and 0.980 against 0.950.
            this.AddIngredient(Toners._970_CJS_10148, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.WhiteBW, Availability.Available, 14384, false, 0.000, 0, 0.0, 0.0, 1.000f, "KB UV HG Clear"));
            this.AddIngredient(Toners._822_CJS_11635, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 14389, false, 0.000, 0, 0.0, 0.0, 1.000f, "P822-CJS-11635"));
            this.AddIngredient(Toners._822_CJS_11649, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.WhiteBW, Availability.Available, 14394, false, 0.000, 0, 0.0, 0.0, 1.000f, "Duraflex MG Clear"));
            // The next code carries the same label, and the two differ only in code, second value
            // (0.940 and 1.020) and integer.
            this.AddIngredient(Toners._822_CJS_12308, new IngredientInfo(IngredientType.Thinner, 0.940, ColorGroup.WhiteBW, Availability.Available, 14399, false, 0.000, 0, 0.0, 0.0, 1.000f, "Duraflex LG"));
            this.AddIngredient(Toners._822_CJS_13231, new IngredientInfo(IngredientType.Thinner, 1.020, ColorGroup.WhiteBW, Availability.Available, 14404, false, 0.000, 0, 0.0, 0.0, 1.000f, "Duraflex LG"));
            this.AddIngredient(Toners._822_CJS_12559N, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 14409, false, 0.000, 0, 0.0, 0.0, 1.000f, "Duraflex Clear 5.5"));
            this.AddIngredient(Toners._970_CJS_10134, new IngredientInfo(IngredientType.Thinner, 1.040, ColorGroup.WhiteBW, Availability.Available, 14414, false, 0.000, 0, 0.0, 0.0, 1.000f, "KB UV LG Clear"));
            this.AddIngredient(Toners._970_CJS_10135, new IngredientInfo(IngredientType.Thinner, 0.950, ColorGroup.WhiteBW, Availability.Available, 14419, false, 0.000, 0, 0.0, 0.0, 1.000f, "KB UV HG Clear"));
            // The code ends in (J), so the Toners constant name ends in _J_. The same applies to
            // 822-CJS-1580(J) on the next line.
            this.AddIngredient(Toners._822_CJS_723_J_, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 14424, false, 0.000, 0, 0.0, 0.0, 1.000f, "JEDA FLEXIBLE VELVET"));
            this.AddIngredient(Toners._822_CJS_1580_J_, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 14429, false, 0.000, 0, 0.0, 0.0, 1.000f, "Soft Feel LV TC"));
            this.AddIngredient(Toners._970M_CJS_6251, new IngredientInfo(IngredientType.Thinner, 0.970, ColorGroup.WhiteBW, Availability.Available, 14434, false, 0.000, 0, 0.0, 0.0, 1.000f, "ANTI STAIN UV LG"));
            this.AddIngredient(Toners._970M_CJS_6252, new IngredientInfo(IngredientType.Thinner, 0.940, ColorGroup.WhiteBW, Availability.Available, 14439, false, 0.000, 0, 0.0, 0.0, 1.000f, "ANTI STAIN UV MG"));
            // The label includes a percentage, but that number lives only in the text. The
            // IngredientInfo values follow the same Thinner pattern as its neighbours.
            this.AddIngredient(Toners._50_CJS_10170, new IngredientInfo(IngredientType.Thinner, 0.960, ColorGroup.WhiteBW, Availability.Available, 14444, false, 0.000, 0, 0.0, 0.0, 1.000f, "25% M345 Solution(In EAC)"));
            this.AddIngredient(Toners._50_CJS_2255, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.WhiteBW, Availability.Available, 14449, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT Intermediate Clear"));
            // The first Metallic entries in this block, using ColorGroup.None like the metallics
            // in the update block. None of the four metallics here (5A322, 5AD18, 5AC83, 5A876) is
            // in the P901 SE subset, which lists many metallic codes from the update block.
            this.AddIngredient(Toners._5A322, new IngredientInfo(IngredientType.Metallic, 1.030, ColorGroup.None, Availability.Available, 14501, false, 0.000, 0, 0.0, 0.0, 1.000f, "METALURE L-55700"));
            this.AddIngredient(Toners._5AD18, new IngredientInfo(IngredientType.Metallic, 1.600, ColorGroup.None, Availability.Available, 14506, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINIUM PASTE CF-290N"));
            this.AddIngredient(Toners._5AC83, new IngredientInfo(IngredientType.Metallic, 1.930, ColorGroup.None, Availability.Available, 14521, false, 0.000, 0, 0.0, 0.0, 1.000f, "STAPA IL HYDROLAN S 1100 ALUMINIUM PASTE"));
            this.AddIngredient(Toners._5A876, new IngredientInfo(IngredientType.Metallic, 1.650, ColorGroup.None, Availability.Available, 14581, false, 0.000, 0, 0.0, 0.0, 1.000f, "STAPA IL HYDROLAN 214 NO.55900/G"));
            // The first ThreeCoat entries, with second values from 3.000 upward. None of the
            // ThreeCoat codes added in this block appears in the subset arrays, while PD SE and
            // P901 SE list many ThreeCoat codes from the update block.
            this.AddIngredient(Toners._5P474, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.WhiteGeneric, Availability.Available, 14626, false, 0.000, 0, 0.0, 0.0, 1.000f, "REFLEX FINE WHITE R-900D"));
            this.AddIngredient(Toners._5P552, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.VioletBW, Availability.Available, 14671, false, 0.000, 0, 0.0, 0.0, 1.000f, "Iriodin 97219 Ultra Rutile Lilac PearlSW"));
            this.AddIngredient(Toners._5P619, new IngredientInfo(IngredientType.ThreeCoat, 3.350, ColorGroup.BlueBW, Availability.Available, 14676, false, 0.000, 0, 0.0, 0.0, 1.000f, "PYRISMA T40-27 SW INDIGO"));
            this.AddIngredient(Toners._5P329, new IngredientInfo(IngredientType.ThreeCoat, 3.500, ColorGroup.GreenBW, Availability.Available, 14691, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 97235ULTRA RUTILE GREEN PEARL SW"));
            this.AddIngredient(Toners._5A746, new IngredientInfo(IngredientType.ThreeCoat, 3.600, ColorGroup.GreenBW, Availability.Available, 14696, false, 0.000, 0, 0.0, 0.0, 1.000f, "XIRALLIC T60-25 SW COSMIC TURQUOISE"));
            this.AddIngredient(Toners._5P700, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.YellowDeepBW, Availability.Available, 14721, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD300 PEARLESCENT GOLD"));
            this.AddIngredient(Toners._5P439, new IngredientInfo(IngredientType.ThreeCoat, 3.500, ColorGroup.RedGeneric, Availability.Available, 14746, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9524 RED SATIN SW"));
            this.AddIngredient(Toners._5P350, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.RedGeneric, Availability.Available, 14751, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9504 RED SW"));
            // The literal 3.2000 is the same double as 3.200. The extra trailing zero has no
            // effect.
            this.AddIngredient(Toners._5P349, new IngredientInfo(IngredientType.ThreeCoat, 3.2000, ColorGroup.RedGeneric, Availability.Available, 14771, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9502 RED-BROWN SW"));
            this.AddIngredient(Toners._5P941, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.None, Availability.Available, 14791, false, 0.000, 0, 0.0, 0.0, 1.000f, "COLOUR SERIES FWD 422B"));
            // The same label appears on 5P967 in the update block, with 3.000 instead of 3.250 and
            // integer 23057. P901 SE lists 5P967 but not T003362.
            this.AddIngredient(Toners._T003362, new IngredientInfo(IngredientType.ThreeCoat, 3.250, ColorGroup.BlackGeneric, Availability.Available, 14816, false, 0.000, 0, 0.0, 0.0, 1.000f, "CHAOS SUPER BLACK PEARL C-119S"));
            // The counterpart of 50-XS-285 above: a one-letter difference in the code and a space
            // in the label, but a different IngredientType.
            this.AddIngredient(Toners._50_XSG_285, new IngredientInfo(IngredientType.Thinner, 0.890, ColorGroup.WhiteBW, Availability.Available, 14821, false, 0.000, 0, 0.0, 0.0, 1.000f, "CATALYST No. 1"));
            this.AddIngredient(Toners._1P283, new IngredientInfo(IngredientType.Thinner, 0.990, ColorGroup.WhiteBW, Availability.Available, 14826, false, 0.000, 0, 0.0, 0.0, 1.000f, "7770"));
            // The seventh value is written 0.0 here, not 0.000; both are the same double. This
            // entry and 8X220 further down are the two Wetting entries in this method.
            this.AddIngredient(Toners._7E021, new IngredientInfo(IngredientType.Wetting, 0.869, ColorGroup.WhiteBW, Availability.Available, 14831, false, 0.0, 0, 0.0, 0.0, 1.000f, "ISOPROPYL ACETATE"));
            this.AddIngredient(Toners._480_XJS_10184, new IngredientInfo(IngredientType.Thinner, 0.880, ColorGroup.WhiteBW, Availability.Available, 14836, false, 0.000, 0, 0.0, 0.0, 1.000f, "THINNER 10184"));
            this.AddIngredient(Toners._822_JJS_10362, new IngredientInfo(IngredientType.Thinner, 1.010, ColorGroup.WhiteBW, Availability.Available, 14841, false, 0.000, 0, 0.0, 0.0, 1.000f, "HARDENER 10362"));
            this.AddIngredient(Toners._822_JJS_11575, new IngredientInfo(IngredientType.Thinner, 1.010, ColorGroup.WhiteBW, Availability.Available, 14846, false, 0.000, 0, 0.0, 0.0, 1.000f, "Hardener 11575"));
            this.AddIngredient(Toners._480_XJS_847, new IngredientInfo(IngredientType.Thinner, 0.880, ColorGroup.WhiteBW, Availability.Available, 14851, false, 0.000, 0, 0.0, 0.0, 1.000f, "THINNER 847"));
            this.AddIngredient(Toners._W822_JJS_972, new IngredientInfo(IngredientType.Thinner, 0.910, ColorGroup.WhiteBW, Availability.Available, 14856, false, 0.000, 0, 0.0, 0.0, 1.000f, "HARDENER 972"));
            // The label carries a trade name, but only the code string constant _480_XJS_196
            // identifies the entry.
            this.AddIngredient(Toners._480_XJS_196, new IngredientInfo(IngredientType.Thinner, 0.890, ColorGroup.WhiteBW, Availability.Available, 14861, false, 0.000, 0, 0.0, 0.0, 1.000f, "G-COAT THINNER 196"));
            this.AddIngredient(Toners._7E002, new IngredientInfo(IngredientType.Thinner, 0.900, ColorGroup.WhiteBW, Availability.Available, 14866, false, 0.000, 0, 0.0, 0.0, 1.000f, "solvent"));
            this.AddIngredient(Toners._Q480_XJS_469, new IngredientInfo(IngredientType.Thinner, 0.830, ColorGroup.WhiteBW, Availability.Available, 14871, false, 0.000, 0, 0.0, 0.0, 1.000f, "THINNER 469"));
            this.AddIngredient(Toners._480_XJS_10329, new IngredientInfo(IngredientType.Thinner, 0.920, ColorGroup.WhiteBW, Availability.Available, 14876, false, 0.000, 0, 0.0, 0.0, 1.000f, "Thinner 10329"));
            this.AddIngredient(Toners._50_CJS_10098, new IngredientInfo(IngredientType.Thinner, 0.940, ColorGroup.WhiteBW, Availability.Available, 14881, false, 0.000, 0, 0.0, 0.0, 1.000f, "10% PC-950-T Solution"));
            // Typed Thinner with a second value of 1.900. It passes 0.0 in the ninth position, as
            // Thinner entries do, not the 0.15 of the MatteningAgent entries.
            this.AddIngredient(Toners._6S178, new IngredientInfo(IngredientType.Thinner, 1.900, ColorGroup.WhiteBW, Availability.Available, 14886, false, 0.000, 0, 0.0, 0.0, 1.000f, "ACEMATT OK 607"));
            this.AddIngredient(Toners._8S391, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 14891, false, 0.000, 0, 0.0, 0.0, 1.000f, "BYK-SILCLEAN 3700"));
            this.AddIngredient(Toners._8S115, new IngredientInfo(IngredientType.Thinner, 0.920, ColorGroup.WhiteBW, Availability.Available, 14896, false, 0.000, 0, 0.0, 0.0, 1.000f, "BYK-370"));
            this.AddIngredient(Toners._4W928, new IngredientInfo(IngredientType.Thinner, 0.900, ColorGroup.WhiteBW, Availability.Available, 14901, false, 0.000, 0, 0.0, 0.0, 1.000f, "CERAMAT 258"));
            this.AddIngredient(Toners._8B226, new IngredientInfo(IngredientType.Thinner, 0.970, ColorGroup.WhiteBW, Availability.Available, 14906, false, 0.000, 0, 0.0, 0.0, 1.000f, "8B226"));
            this.AddIngredient(Toners._8E609, new IngredientInfo(IngredientType.Thinner, 1.060, ColorGroup.WhiteBW, Availability.Available, 14911, false, 0.000, 0, 0.0, 0.0, 1.000f, "DISPERBYK-103/BYK-DISPERSANT-103"));
            this.AddIngredient(Toners._8H214, new IngredientInfo(IngredientType.Thinner, 1.010, ColorGroup.WhiteBW, Availability.Available, 14916, false, 0.000, 0, 0.0, 0.0, 1.000f, "BYK ES-80"));
            // Another MatteningAgent entry with 0.15 in the ninth position and a second value of
            // 2.000, the same pair of values used at the first one in this list.
            this.AddIngredient(Toners._6S325, new IngredientInfo(IngredientType.MatteningAgent, 2.000, ColorGroup.WhiteBW, Availability.Available, 14921, false, 0.000, 0, 0.15, 0.0, 1.000f, "NIPSIL E-1011"));
            this.AddIngredient(Toners._6M013, new IngredientInfo(IngredientType.Thinner, 1.170, ColorGroup.WhiteBW, Availability.Available, 14926, false, 0.000, 0, 0.0, 0.0, 1.000f, "SUNPMMA-S50"));
            this.AddIngredient(Toners._8M254, new IngredientInfo(IngredientType.Thinner, 0.970, ColorGroup.WhiteBW, Availability.Available, 14931, false, 0.000, 0, 0.0, 0.0, 1.000f, "MITTEL 6821"));
            // This entry and 6M034 next share the second value 1.170 with 6M013 above. Their
            // labels differ only in a trailing number.
            this.AddIngredient(Toners._6M188, new IngredientInfo(IngredientType.Thinner, 1.170, ColorGroup.WhiteBW, Availability.Available, 14936, false, 0.000, 0, 0.0, 0.0, 1.000f, "SUNPMMA-S100"));
            this.AddIngredient(Toners._6M034, new IngredientInfo(IngredientType.Thinner, 1.170, ColorGroup.WhiteBW, Availability.Available, 14941, false, 0.000, 0, 0.0, 0.0, 1.000f, "SUNPMMA-S250"));
            this.AddIngredient(Toners._6M017, new IngredientInfo(IngredientType.Thinner, 0.860, ColorGroup.WhiteBW, Availability.Available, 14946, false, 0.000, 0, 0.0, 0.0, 1.000f, "PROPYLTEX 140S"));
            this.AddIngredient(Toners._6M018, new IngredientInfo(IngredientType.Thinner, 0.860, ColorGroup.WhiteBW, Availability.Available, 14951, false, 0.000, 0, 0.0, 0.0, 1.000f, "PROPYLTEX 200S"));
            this.AddIngredient(Toners._6M114, new IngredientInfo(IngredientType.Thinner, 0.860, ColorGroup.WhiteBW, Availability.Available, 14956, false, 0.000, 0, 0.0, 0.0, 1.000f, "PROPYLTEX 200SF"));
            // Unlike the four entries on either side, which share the same label stem, this one is
            // a MatteningAgent and carries 0.15 in the ninth position, while they are Thinners
            // with 0.0 there. Its second value, 0.860, matches theirs.
            this.AddIngredient(Toners._6M101, new IngredientInfo(IngredientType.MatteningAgent, 0.860, ColorGroup.WhiteBW, Availability.Available, 14961, false, 0.000, 0, 0.15, 0.0, 1.000f, "PROPYLTEX 270S"));
            this.AddIngredient(Toners._6M150, new IngredientInfo(IngredientType.Thinner, 0.860, ColorGroup.WhiteBW, Availability.Available, 14966, false, 0.000, 0, 0.0, 0.0, 1.000f, "PROPYLTEX 325S"));
            this.AddIngredient(Toners._50_CJS_1833, new IngredientInfo(IngredientType.Thinner, 1.280, ColorGroup.WhiteBW, Availability.Available, 14971, false, 0.000, 0, 0.0, 0.0, 1.000f, "Minex 10 Intermediate Clear"));
            // 822-CJS-60576 here and P822-CJS-60576 at the end of this block share the label and
            // the 0.950 second value. They are distinct codes with different types: Thinner here,
            // Hardener there.
            this.AddIngredient(Toners._822_CJS_60576, new IngredientInfo(IngredientType.Thinner, 0.950, ColorGroup.WhiteBW, Availability.Available, 14983, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU SF HG CLEAR"));
            // The same label is used by P822-CJS-60090 further down as a Hardener. The code
            // P822-CJS-60091, which adds only a P prefix to this one, carries a different label
            // there.
            this.AddIngredient(Toners._822_CJS_60091, new IngredientInfo(IngredientType.Thinner, 1.028, ColorGroup.WhiteBW, Availability.Available, 14988, false, 0.000, 0, 0.0, 0.0, 1.000f, "SRP V2 PU LG"));
            this.AddIngredient(Toners._970_CJS_7051, new IngredientInfo(IngredientType.Thinner, 0.950, ColorGroup.WhiteBW, Availability.Available, 14993, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV HG"));
            this.AddIngredient(Toners._970_CJS_6602, new IngredientInfo(IngredientType.Thinner, 1.010, ColorGroup.WhiteBW, Availability.Available, 14998, false, 0.000, 0, 0.0, 0.0, 1.000f, "LC UV Clear (HG)"));
            // Its integer 23022 falls within the run 23017 to 23067 in steps of five. That run is
            // split between this block (23022, 23037, 23062) and the update block, which holds the
            // rest.
            this.AddIngredient(Toners._5XP36, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.BlackGeneric, Availability.Available, 23022, false, 0.000, 0, 0.0, 0.0, 1.000f, "Black Paste"));
            // The label is a generic word shared with six update-block metallics (5AG20 to 5AG25
            // and 5A968), all at 1.400. This one is the only one of them added here, and it is not
            // in P901 SE, which lists the other six.
            this.AddIngredient(Toners._5A611, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 23037, false, 0.000, 0, 0.0, 0.0, 1.000f, "Aluminium"));
            this.AddIngredient(Toners._8X220, new IngredientInfo(IngredientType.Wetting, 1.000, ColorGroup.WhiteBW, Availability.Available, 23062, false, 0.000, 0, 0.0, 0.0, 1.000f, "Disorientor"));
            // This entry starts thirteen Pigment entries, 5UF84 to 5UG01, whose integers rise by
            // exactly ten from 42406 to 42526. Their labels are short codes, and none of the
            // thirteen is in a subset.
            this.AddIngredient(Toners._5UF84, new IngredientInfo(IngredientType.Pigment, 1.070, ColorGroup.GreenBW, Availability.Available, 42406, false, 0.000, 0, 0.0, 0.0, 1.000f, "PG 47F"));
            this.AddIngredient(Toners._5UF85, new IngredientInfo(IngredientType.Pigment, 1.050, ColorGroup.RedGeneric, Availability.Available, 42416, false, 0.000, 0, 0.0, 0.0, 1.000f, "PR 125"));
            this.AddIngredient(Toners._5UF89, new IngredientInfo(IngredientType.Pigment, 1.030, ColorGroup.RedGeneric, Availability.Available, 42426, false, 0.000, 0, 0.0, 0.0, 1.000f, "PR 689"));
            this.AddIngredient(Toners._5UF90, new IngredientInfo(IngredientType.Pigment, 1.030, ColorGroup.RedGeneric, Availability.Available, 42436, false, 0.000, 0, 0.0, 0.0, 1.000f, "P0 228F1"));
            this.AddIngredient(Toners._5UF91, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.RedGeneric, Availability.Available, 42446, false, 0.000, 0, 0.0, 0.0, 1.000f, "PR 649"));
            this.AddIngredient(Toners._5UF92, new IngredientInfo(IngredientType.Pigment, 0.970, ColorGroup.YellowDeepBW, Availability.Available, 42456, false, 0.000, 0, 0.0, 0.0, 1.000f, "PY 213"));
            this.AddIngredient(Toners._5UF94, new IngredientInfo(IngredientType.Pigment, 1.020, ColorGroup.RedGeneric, Availability.Available, 42466, false, 0.000, 0, 0.0, 0.0, 1.000f, "PR 681"));
            this.AddIngredient(Toners._5UF95, new IngredientInfo(IngredientType.Pigment, 0.990, ColorGroup.VioletBW, Availability.Available, 42476, false, 0.000, 0, 0.0, 0.0, 1.000f, "PP 730"));
            this.AddIngredient(Toners._5UF96, new IngredientInfo(IngredientType.Pigment, 1.040, ColorGroup.BlueBW, Availability.Available, 42486, false, 0.000, 0, 0.0, 0.0, 1.000f, "PB 733"));
            this.AddIngredient(Toners._5UF97, new IngredientInfo(IngredientType.Pigment, 1.020, ColorGroup.BlueBW, Availability.Available, 42496, false, 0.000, 0, 0.0, 0.0, 1.000f, "PB633"));
            this.AddIngredient(Toners._5UF98, new IngredientInfo(IngredientType.Pigment, 0.990, ColorGroup.RedGeneric, Availability.Available, 42506, false, 0.000, 0, 0.0, 0.0, 1.000f, "PR 659"));
            this.AddIngredient(Toners._5UF99, new IngredientInfo(IngredientType.Pigment, 1.050, ColorGroup.WhiteGeneric, Availability.Available, 42516, false, 0.000, 0, 0.0, 0.0, 1.000f, "PW 197"));
            this.AddIngredient(Toners._5UG01, new IngredientInfo(IngredientType.Pigment, 1.040, ColorGroup.BlackGeneric, Availability.Available, 42526, false, 0.000, 0, 0.0, 0.0, 1.000f, "PBK 528"));
            // ThreeCoat entries resume here with integers from 42904. The step between them is
            // mostly five, except from 42909 to 42916.
            this.AddIngredient(Toners._5PB59, new IngredientInfo(IngredientType.ThreeCoat, 3.500, ColorGroup.WhiteGeneric, Availability.Available, 42904, false, 0.000, 0, 0.0, 0.0, 1.000f, "WYA01"));
            this.AddIngredient(Toners._5PB49, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.RedGeneric, Availability.Available, 42909, false, 0.000, 0, 0.0, 0.0, 1.000f, "RADIANT RED XILLAMAYA F60-51 SW"));
            this.AddIngredient(Toners._5P709, new IngredientInfo(IngredientType.ThreeCoat, 3.150, ColorGroup.BlueBW, Availability.Available, 42916, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 221 WR Satin Blue"));
            this.AddIngredient(Toners._5P007, new IngredientInfo(IngredientType.ThreeCoat, 2.500, ColorGroup.WhiteGeneric, Availability.Available, 42921, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRAVAL 5311 SCENIC WHITE"));
            // A Metallic entry at 1.500 with ColorGroup.None, following the layout of the metallic
            // entries higher in this block.
            this.AddIngredient(Toners._5AG49, new IngredientInfo(IngredientType.Metallic, 1.500, ColorGroup.None, Availability.Available, 42926, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINIUM PASTE TAP-5605"));
            this.AddIngredient(Toners._5XT31, new IngredientInfo(IngredientType.Pigment, 1.030, ColorGroup.BlueBW, Availability.Available, 42931, false, 0.000, 0, 0.0, 0.0, 1.000f, "BLUE 736Y"));
            this.AddIngredient(Toners._5XT49, new IngredientInfo(IngredientType.Pigment, 1.015, ColorGroup.BlackGeneric, Availability.Available, 42936, false, 0.000, 0, 0.0, 0.0, 1.000f, "BLACK 521Y-1"));
            // This entry starts four consecutive MatteningAgent entries, each with 0.15 in the
            // ninth position. Their second values run 1.100, 1.050, 1.070 and 2.750.
            this.AddIngredient(Toners._8HE01, new IngredientInfo(IngredientType.MatteningAgent, 1.100, ColorGroup.WhiteBW, Availability.Available, 42941, false, 0.000, 0, 0.15, 0.0, 1.000f, "BCR 9809"));
            this.AddIngredient(Toners._2Z054, new IngredientInfo(IngredientType.MatteningAgent, 1.050, ColorGroup.WhiteBW, Availability.Available, 42946, false, 0.000, 0, 0.15, 0.0, 1.000f, "Tego Addbond LTW"));
            this.AddIngredient(Toners._8U244, new IngredientInfo(IngredientType.MatteningAgent, 1.070, ColorGroup.WhiteBW, Availability.Available, 42951, false, 0.000, 0, 0.15, 0.0, 1.000f, "Tinuvin 400"));
            this.AddIngredient(Toners._6T265, new IngredientInfo(IngredientType.MatteningAgent, 2.750, ColorGroup.WhiteBW, Availability.Available, 42956, false, 0.000, 0, 0.15, 0.0, 1.000f, "MS-2500"));
            // The only entry in either block with a nonzero tenth value, 9.000. Every other entry
            // passes 0.0 in that position.
            this.AddIngredient(Toners._P50_CDG_2410, new IngredientInfo(IngredientType.Hardener, 0.920, ColorGroup.WhiteBW, Availability.Available, 42961, false, 0.000, 0, 0.0, 9.000, 1.000f, "BW Clear"));
            // From here to the end of the block, the codes carry a leading P and are typed
            // Hardener. 822-CJS-60091 and 822-CJS-60576 without the P were added above as
            // Thinners, so the P is part of the code and marks a separate entry.
            this.AddIngredient(Toners._P822_CJS_60090, new IngredientInfo(IngredientType.Hardener, 1.030, ColorGroup.WhiteBW, Availability.Available, 42966, false, 0.000, 0, 0.0, 0.0, 1.000f, "SRP V2 PU LG"));
            // The label here differs from the one on 822-CJS-60091 above, even though the codes
            // differ only by the P prefix.
            this.AddIngredient(Toners._P822_CJS_60091, new IngredientInfo(IngredientType.Hardener, 0.990, ColorGroup.WhiteBW, Availability.Available, 42971, false, 0.000, 0, 0.0, 0.0, 1.000f, "SRP V2 PU HG"));
            this.AddIngredient(Toners._P970_CJS_7156LM, new IngredientInfo(IngredientType.Hardener, 1.010, ColorGroup.WhiteBW, Availability.Available, 42976, false, 0.000, 0, 0.0, 0.0, 1.000f, "XM C3C UV HG"));
            this.AddIngredient(Toners._P970_CJS_7157LM, new IngredientInfo(IngredientType.Hardener, 1.010, ColorGroup.WhiteBW, Availability.Available, 42981, false, 0.000, 0, 0.0, 0.0, 1.000f, "XM C3C UV LG"));
            // The last AddIngredient call. Everything after the blank line uses UpdateIngredient.
            this.AddIngredient(Toners._P822_CJS_60576, new IngredientInfo(IngredientType.Hardener, 0.950, ColorGroup.WhiteBW, Availability.Available, 42986, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU SF HG CLEAR"));

            // Every call from here to the end of the method uses UpdateIngredient. The nineteen
            // PDS5 dispersions starting here, the fourteen nano pastes that follow the P901
            // entries, and PDS5B-02050(J) further down make up exactly the PD subset. The subset
            // arrays spell these codes as literals, so each literal must match the Toners value
            // character for character, including the (J) suffix.
            this.UpdateIngredient(Toners._PDS5B_02051_J_, new IngredientInfo(IngredientType.Pigment, 0.970, ColorGroup.BlueBW, Availability.Available, 6094, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB BLUE DISP"));
            this.UpdateIngredient(Toners._PDS5D_02061_J_, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.VioletBW, Availability.Available, 6095, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB SUNFAST VIOLET 19 DISPERSION"));
            this.UpdateIngredient(Toners._PDS5D_02065_J_, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.VioletBW, Availability.Available, 6096, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB Violet Dispersion"));
            // Listed in PD and PD SE but not in P901. The same holds for PDS5R-02015(J),
            // PDS5R-02016(J), PDS5R-02062(J) and PDS5R-02063(J) below.
            this.UpdateIngredient(Toners._PDS5D_02066_J_, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.VioletBW, Availability.Available, 6097, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB Hostaperm Violet Dispersion"));
            this.UpdateIngredient(Toners._PDS5G_02031_J_, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.YellowDeepBW, Availability.Available, 6098, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB BRIGHT YELLOW DISP"));
            this.UpdateIngredient(Toners._PDS5G_02032_J_, new IngredientInfo(IngredientType.Pigment, 0.964, ColorGroup.YellowDeepBW, Availability.Available, 6099, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB YELLOW DISPERSION"));
            this.UpdateIngredient(Toners._PDS5G_02035_J_, new IngredientInfo(IngredientType.Pigment, 1.120, ColorGroup.YellowDeepBW, Availability.Available, 6100, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB YELLOW OXIDE DISPERSION"));
            this.UpdateIngredient(Toners._PDS5G_02039_J_, new IngredientInfo(IngredientType.Pigment, 1.062, ColorGroup.YellowDeepBW, Availability.Available, 6101, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB L1820 YELLOW DISPERSION"));
            this.UpdateIngredient(Toners._PDS5R_02011_J_, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.RedGeneric, Availability.Available, 6102, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB BRIGHT RED DISP"));
            this.UpdateIngredient(Toners._PDS5R_02012_J_, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.RedGeneric, Availability.Available, 6103, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB Deep Red Disp"));
            this.UpdateIngredient(Toners._PDS5R_02015_J_, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.RedGeneric, Availability.Available, 6104, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB RED OXIDE DISPERSION"));
            this.UpdateIngredient(Toners._PDS5R_02016_J_, new IngredientInfo(IngredientType.Pigment, 1.010, ColorGroup.RedGeneric, Availability.Available, 6105, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB Sicotrans Red Dispersion"));
            this.UpdateIngredient(Toners._PDS5R_02017_J_, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.RedGeneric, Availability.Available, 6106, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB PINK-E DISPERSION"));
            this.UpdateIngredient(Toners._PDS5R_02018_J_, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.RedGeneric, Availability.Available, 6107, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB Cromophtal Red Dispersion"));
            // The first MagentaGeneric entry. Its code is one of those P901 leaves out of its PDS5
            // run.
            this.UpdateIngredient(Toners._PDS5R_02062_J_, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.MagentaGeneric, Availability.Available, 6108, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB MAGENTA DISP"));
            this.UpdateIngredient(Toners._PDS5R_02063_J_, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.RedGeneric, Availability.Available, 6109, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB MAROON DISPERSION"));
            this.UpdateIngredient(Toners._PDS5S_02021_J_, new IngredientInfo(IngredientType.Pigment, 0.970, ColorGroup.OrangeGeneric, Availability.Available, 6110, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB ORANGE DISPERSION"));
            // PDS5T-02005(J) is passed as the last argument of DefineSubset for PD, P901 and PD
            // SE. P901 SE passes null there, so a change to this code must be mirrored in three
            // DefineSubset calls.
            this.UpdateIngredient(Toners._PDS5T_02005_J_, new IngredientInfo(IngredientType.Pigment, 1.280, ColorGroup.WhiteGeneric, Availability.Available, 6111, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB WHITE DISP"));
            // PDS5Z-02002(J) is passed as the second-to-last argument of DefineSubset for PD, P901
            // and PD SE. P901 SE passes 5UD05 in that position instead.
            this.UpdateIngredient(Toners._PDS5Z_02002_J_, new IngredientInfo(IngredientType.Pigment, 0.930, ColorGroup.BlackGeneric, Availability.Available, 6112, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB BLACK DISP"));
            // This P901-prefixed code and the others with the same prefix, here and further down,
            // appear in no subset array. The P901 subset instead lists the 901-prefixed codes set
            // later in this block.
            this.UpdateIngredient(Toners._P901_AJS_072, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.VioletBW, Availability.Available, 6113, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT VIOLET B PASTE"));
            this.UpdateIngredient(Toners._P901_RJS_013, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.RedGeneric, Availability.Available, 6114, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT RED C PASTE"));
            // Carries the same label as 901-RJS-018 in the AddIngredient block but a different
            // code and second value.
            this.UpdateIngredient(Toners._P901_RJS_018, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.RedGeneric, Availability.Available, 6115, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT RED A2B PASTE"));
            this.UpdateIngredient(Toners._P901_RJS_062, new IngredientInfo(IngredientType.Pigment, 0.970, ColorGroup.MagentaGeneric, Availability.Available, 6116, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT MAGENTA R PASTE"));
            this.UpdateIngredient(Toners._P901_WJS_071, new IngredientInfo(IngredientType.Pigment, 1.135, ColorGroup.WhiteGeneric, Availability.Available, 6117, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT UV TITAN WHITE PASTE"));
            this.UpdateIngredient(Toners._P901_YJS_069, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.OrangeGeneric, Availability.Available, 6118, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT ORANGE GP PASTE"));
            this.UpdateIngredient(Toners._P901_YJS_070, new IngredientInfo(IngredientType.Pigment, 1.033, ColorGroup.YellowDeepBW, Availability.Available, 6119, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT YELLOW L2140 HD PASTE"));
            // 5UD05 is a member of all four subsets and is the second-to-last DefineSubset
            // argument for P901 SE. Renaming it affects five places in InitializeSubsets.
            this.UpdateIngredient(Toners._5UD05, new IngredientInfo(IngredientType.Pigment, 0.990, ColorGroup.BlackGeneric, Availability.Available, 6120, false, 0.000, 0, 0.0, 0.0, 1.000f, "BLACK 8520 Nano Paste"));
            // 5UD03 is listed in PD and PD SE but left out of P901 and P901 SE, like 5UC96, 5UC92
            // and 5UC90 below. The P901 subsets take ten of the fourteen nano pastes.
            this.UpdateIngredient(Toners._5UD03, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.BlueBW, Availability.Available, 6121, false, 0.000, 0, 0.0, 0.0, 1.000f, "BLUE 8733 Nano paste"));
            this.UpdateIngredient(Toners._5UD02, new IngredientInfo(IngredientType.Pigment, 1.020, ColorGroup.GreenBW, Availability.Available, 6122, false, 0.000, 0, 0.0, 0.0, 1.000f, "GREEN 847 Nano Paste"));
            this.UpdateIngredient(Toners._5UD01, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.OrangeGeneric, Availability.Available, 6123, false, 0.000, 0, 0.0, 0.0, 1.000f, "ORANGE 8228 Nano Paste"));
            this.UpdateIngredient(Toners._5UC99, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.VioletBW, Availability.Available, 6124, false, 0.000, 0, 0.0, 0.0, 1.000f, "PURPLE 8730 Nano Paste"));
            this.UpdateIngredient(Toners._5UC96, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.RedGeneric, Availability.Available, 6125, false, 0.000, 0, 0.0, 0.0, 1.000f, "RED 8649 Nano Paste"));
            this.UpdateIngredient(Toners._5UC95, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.RedGeneric, Availability.Available, 6126, false, 0.000, 0, 0.0, 0.0, 1.000f, "RED 8659 Nano Paste"));
            this.UpdateIngredient(Toners._5UC98, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.RedGeneric, Availability.Available, 6127, false, 0.000, 0, 0.0, 0.0, 1.000f, "RED 8681 Nano Paste"));
            this.UpdateIngredient(Toners._5UC94, new IngredientInfo(IngredientType.Pigment, 0.970, ColorGroup.RedGeneric, Availability.Available, 6128, false, 0.000, 0, 0.0, 0.0, 1.000f, "RED 8125 Nano Paste"));
            this.UpdateIngredient(Toners._5UC92, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.WhiteGeneric, Availability.Available, 6129, false, 0.000, 0, 0.0, 0.0, 1.000f, "WHITE 8197 Nano Paste"));
            this.UpdateIngredient(Toners._5UC91, new IngredientInfo(IngredientType.Pigment, 1.010, ColorGroup.YellowDeepBW, Availability.Available, 6130, false, 0.000, 0, 0.0, 0.0, 1.000f, "YELLOW 8213 Nano Paste"));
            this.UpdateIngredient(Toners._5UC90, new IngredientInfo(IngredientType.Pigment, 1.020, ColorGroup.YellowDeepBW, Availability.Available, 6131, false, 0.000, 0, 0.0, 0.0, 1.000f, "YELLOW 8216 Nano Paste"));
            this.UpdateIngredient(Toners._5UD04, new IngredientInfo(IngredientType.Pigment, 1.100, ColorGroup.BlueBW, Availability.Available, 6132, false, 0.000, 0, 0.0, 0.0, 1.000f, "BLUE 8633 Nanao Paste"));
            // 5UE91 closes the nano-paste run and is listed in all four subsets.
            this.UpdateIngredient(Toners._5UE91, new IngredientInfo(IngredientType.Pigment, 1.130, ColorGroup.RedGeneric, Availability.Available, 6133, false, 0.000, 0, 0.0, 0.0, 1.000f, "RED 1079F Nano Paste"));
            // This entry starts 32 Metallic entries that PD SE lists in full. P901 SE lists
            // seventeen of them, dropping for example 5A074, 5A100 and 5AD30 to 5AD32.
            this.UpdateIngredient(Toners._5A056, new IngredientInfo(IngredientType.Metallic, 1.590, ColorGroup.None, Availability.Available, 6134, false, 0.000, 0, 0.0, 0.0, 1.000f, "AN-0620N"));
            // In PD SE but not in P901 SE, so it is left out of the subset that uses 5UD05 and
            // null as its last two arguments.
            this.UpdateIngredient(Toners._5A074, new IngredientInfo(IngredientType.Metallic, 1.460, ColorGroup.None, Availability.Available, 6135, false, 0.000, 0, 0.0, 0.0, 1.000f, "SPARKLE SILVER 5000AR - EU"));
            this.UpdateIngredient(Toners._5A100, new IngredientInfo(IngredientType.Metallic, 1.600, ColorGroup.None, Availability.Available, 6136, false, 0.000, 0, 0.0, 0.0, 1.000f, "STAPA METALLUX  214"));
            this.UpdateIngredient(Toners._5A160, new IngredientInfo(IngredientType.Metallic, 1.470, ColorGroup.None, Availability.Available, 6137, false, 0.000, 0, 0.0, 0.0, 1.000f, "SPARKLE SILVER 3000AR-NA"));
            this.UpdateIngredient(Toners._5A205, new IngredientInfo(IngredientType.Metallic, 1.450, ColorGroup.None, Availability.Available, 6138, false, 0.000, 0, 0.0, 0.0, 1.000f, "E 2107AR ALUMINIUM PASTE"));
            this.UpdateIngredient(Toners._5A220, new IngredientInfo(IngredientType.Metallic, 1.460, ColorGroup.None, Availability.Available, 6139, false, 0.000, 0, 0.0, 0.0, 1.000f, "Dongliang Premier AS-2319"));
            this.UpdateIngredient(Toners._5A285, new IngredientInfo(IngredientType.Metallic, 1.430, ColorGroup.None, Availability.Available, 6140, false, 0.000, 0, 0.0, 0.0, 1.000f, "SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
            this.UpdateIngredient(Toners._5A384, new IngredientInfo(IngredientType.Metallic, 1.500, ColorGroup.None, Availability.Available, 6141, false, 0.000, 0, 0.0, 0.0, 1.000f, "PALIOCROM GOLD L 2020"));
            this.UpdateIngredient(Toners._5A389, new IngredientInfo(IngredientType.Metallic, 1.500, ColorGroup.None, Availability.Available, 6142, false, 0.000, 0, 0.0, 0.0, 1.000f, "PALIOCROM GOLD L 2000"));
            this.UpdateIngredient(Toners._5A471, new IngredientInfo(IngredientType.Metallic, 1.600, ColorGroup.None, Availability.Available, 6143, false, 0.000, 0, 0.0, 0.0, 1.000f, "STAPA METALLUX 2156"));
            this.UpdateIngredient(Toners._5A484, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 6144, false, 0.000, 0, 0.0, 0.0, 1.000f, "STAPA METALLUX 2154"));
            this.UpdateIngredient(Toners._5A565, new IngredientInfo(IngredientType.Metallic, 1.500, ColorGroup.None, Availability.Available, 6145, false, 0.000, 0, 0.0, 0.0, 1.000f, "PALIOCROM ORANGE L2800"));
            this.UpdateIngredient(Toners._5A582, new IngredientInfo(IngredientType.Metallic, 1.600, ColorGroup.None, Availability.Available, 6146, false, 0.000, 0, 0.0, 0.0, 1.000f, "LX-9808"));
            this.UpdateIngredient(Toners._5A803, new IngredientInfo(IngredientType.Metallic, 1.580, ColorGroup.None, Availability.Available, 6147, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINUM PASTE LX-337S"));
            this.UpdateIngredient(Toners._5A847, new IngredientInfo(IngredientType.Metallic, 1.680, ColorGroup.None, Availability.Available, 6148, false, 0.000, 0, 0.0, 0.0, 1.000f, "LX-9806"));
            this.UpdateIngredient(Toners._5AB21, new IngredientInfo(IngredientType.Metallic, 1.600, ColorGroup.None, Availability.Available, 6149, false, 0.000, 0, 0.0, 0.0, 1.000f, "LX-6216SA"));
            this.UpdateIngredient(Toners._5AB55, new IngredientInfo(IngredientType.Metallic, 1.200, ColorGroup.None, Availability.Available, 6150, false, 0.000, 0, 0.0, 0.0, 1.000f, "D462 BL"));
            this.UpdateIngredient(Toners._5AB58, new IngredientInfo(IngredientType.Metallic, 1.430, ColorGroup.None, Availability.Available, 6151, false, 0.000, 0, 0.0, 0.0, 1.000f, "Dongliang ES-1008"));
            this.UpdateIngredient(Toners._5AC18, new IngredientInfo(IngredientType.Metallic, 1.600, ColorGroup.None, Availability.Available, 6152, false, 0.000, 0, 0.0, 0.0, 1.000f, "LX-60075"));
            this.UpdateIngredient(Toners._5AC65, new IngredientInfo(IngredientType.Metallic, 1.040, ColorGroup.None, Availability.Available, 6153, false, 0.000, 0, 0.0, 0.0, 1.000f, "DECOMET 2104/10"));
            this.UpdateIngredient(Toners._5AC80, new IngredientInfo(IngredientType.Metallic, 0.900, ColorGroup.None, Availability.Available, 6154, false, 0.000, 0, 0.0, 0.0, 1.000f, "METALURE L-51007 MA"));
            this.UpdateIngredient(Toners._5AD30, new IngredientInfo(IngredientType.Metallic, 1.500, ColorGroup.None, Availability.Available, 6155, false, 0.000, 0, 0.0, 0.0, 1.000f, "SILTALLUX 7757"));
            this.UpdateIngredient(Toners._5AD31, new IngredientInfo(IngredientType.Metallic, 1.500, ColorGroup.None, Availability.Available, 6156, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINIUM PASTE STAPA SILTALLUX 7767"));
            this.UpdateIngredient(Toners._5AD32, new IngredientInfo(IngredientType.Metallic, 1.500, ColorGroup.None, Availability.Available, 6157, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINIUM PASTE STAPA SILTALLUX 8775"));
            this.UpdateIngredient(Toners._5AD53, new IngredientInfo(IngredientType.Metallic, 1.700, ColorGroup.None, Availability.Available, 6158, false, 0.000, 0, 0.0, 0.0, 1.000f, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
            this.UpdateIngredient(Toners._5AD71, new IngredientInfo(IngredientType.Metallic, 1.600, ColorGroup.None, Availability.Available, 6159, false, 0.000, 0, 0.0, 0.0, 1.000f, "FD-5060"));
            this.UpdateIngredient(Toners._5AD78, new IngredientInfo(IngredientType.Metallic, 1.000, ColorGroup.None, Availability.Available, 6160, false, 0.000, 0, 0.0, 0.0, 1.000f, "DECOMET 2008 07/10 C0"));
            this.UpdateIngredient(Toners._5AE12, new IngredientInfo(IngredientType.Metallic, 1.740, ColorGroup.None, Availability.Available, 6161, false, 0.000, 0, 0.0, 0.0, 1.000f, "SILBERLINE SFB-9012"));
            this.UpdateIngredient(Toners._5AE19, new IngredientInfo(IngredientType.Metallic, 1.440, ColorGroup.None, Availability.Available, 6162, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINUM PASTE PR-9866G"));
            this.UpdateIngredient(Toners._5AE60, new IngredientInfo(IngredientType.Metallic, 2.280, ColorGroup.None, Availability.Available, 6163, false, 0.000, 0, 0.0, 0.0, 1.000f, "DONGLIANG PREMIER 1050AL"));
            this.UpdateIngredient(Toners._5AE62, new IngredientInfo(IngredientType.Metallic, 1.420, ColorGroup.None, Availability.Available, 6164, false, 0.000, 0, 0.0, 0.0, 1.000f, "XY-1002"));
            this.UpdateIngredient(Toners._5AE75, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 6165, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINIUM PIGMENT PASTE JS-866"));
            // BUTYL ACETATE sits alone among pigments and metallics here. Its integer 6173 fills
            // the gap between 6172 and 6174 in the AddIngredient block, and the code is in no
            // subset.
            this.UpdateIngredient(Toners._7E003, new IngredientInfo(IngredientType.Thinner, 0.880, ColorGroup.None, Availability.Available, 6173, false, 0.000, 0, 0.0, 0.0, 1.000f, "BUTYL ACETATE"));
            // The first of eight ThreeCoat entries, 5A676 to 5AB92, that both PD SE and P901 SE
            // list.
            this.UpdateIngredient(Toners._5A676, new IngredientInfo(IngredientType.ThreeCoat, 3.900, ColorGroup.GreyBW, Availability.Available, 6176, false, 0.000, 0, 0.0, 0.0, 1.000f, "XIRALLIC T60-10 SW CRYSTAL SILVER"));
            this.UpdateIngredient(Toners._5A677, new IngredientInfo(IngredientType.ThreeCoat, 4.000, ColorGroup.YellowDeepBW, Availability.Available, 6177, false, 0.000, 0, 0.0, 0.0, 1.000f, "XIRALLIC T60-20 SW SUNBEAM GOLD"));
            this.UpdateIngredient(Toners._5A678, new IngredientInfo(IngredientType.ThreeCoat, 4.200, ColorGroup.RedGeneric, Availability.Available, 6178, false, 0.000, 0, 0.0, 0.0, 1.000f, "XIRALLIC F60-51 SW RADIANT RED"));
            this.UpdateIngredient(Toners._5A692, new IngredientInfo(IngredientType.ThreeCoat, 4.100, ColorGroup.OrangeBW, Availability.Available, 6179, false, 0.000, 0, 0.0, 0.0, 1.000f, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
            // Its second value, 1.460, is far lower than the values near 4 passed by the other
            // seven entries of this run.
            this.UpdateIngredient(Toners._5A704, new IngredientInfo(IngredientType.ThreeCoat, 1.460, ColorGroup.BlueBW, Availability.Available, 6180, false, 0.000, 0, 0.0, 0.0, 1.000f, "XIRALLIC T60-23 SW GALAXY BLUE"));
            this.UpdateIngredient(Toners._5A731, new IngredientInfo(IngredientType.ThreeCoat, 4.000, ColorGroup.GreenBW, Availability.Available, 6181, false, 0.000, 0, 0.0, 0.0, 1.000f, "XIRALLIC T60-24 SW STELLAR GREEN"));
            this.UpdateIngredient(Toners._5A798, new IngredientInfo(IngredientType.ThreeCoat, 3.900, ColorGroup.RedGeneric, Availability.Available, 6182, false, 0.000, 0, 0.0, 0.0, 1.000f, "XIRALLIC T60-21 SW SOLARIS RED"));
            this.UpdateIngredient(Toners._5AB92, new IngredientInfo(IngredientType.ThreeCoat, 3.800, ColorGroup.GreyBW, Availability.Available, 6183, false, 0.000, 0, 0.0, 0.0, 1.000f, "XIRALLIC T61-10 WNT MICRO SILVER"));
            // 5P009 and 5P010 are in PD SE only. P901 SE's run of these ThreeCoat codes starts at
            // 5P014.
            this.UpdateIngredient(Toners._5P009, new IngredientInfo(IngredientType.ThreeCoat, 3.300, ColorGroup.RedGeneric, Availability.Available, 6184, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9504 RED WR"));
            this.UpdateIngredient(Toners._5P010, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.YellowDeepBW, Availability.Available, 6185, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
            // The P901-prefixed pigments resume here with integers 6186 to 6197. They are in no
            // subset, like the P901 codes above.
            this.UpdateIngredient(Toners._P901_AJS_001, new IngredientInfo(IngredientType.Pigment, 0.972, ColorGroup.VioletBW, Availability.Available, 6186, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT VIOLET 246-1670 PASTE"));
            this.UpdateIngredient(Toners._P901_AJS_005, new IngredientInfo(IngredientType.Pigment, 0.980, ColorGroup.VioletBW, Availability.Available, 6187, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT VIOLET RL-NF PASTE"));
            this.UpdateIngredient(Toners._P901_AJS_007, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.BlueBW, Availability.Available, 6188, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT BLUE 15:2 PASTE"));
            this.UpdateIngredient(Toners._P901_AJS_061, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.VioletBW, Availability.Available, 6189, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT VIOLET 19 PASTE"));
            this.UpdateIngredient(Toners._P901_BJS_002, new IngredientInfo(IngredientType.Pigment, 0.970, ColorGroup.BlackGeneric, Availability.Available, 6190, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT BLACK PASTE"));
            this.UpdateIngredient(Toners._P901_RJS_012, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.RedGeneric, Availability.Available, 6191, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT RED L 3875 PASTE"));
            this.UpdateIngredient(Toners._P901_RJS_015, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.RedGeneric, Availability.Available, 6192, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT RED OXIDE PASTE"));
            // The integer skips 6193 and goes from 6192 to 6194. Nothing shown here uses 6193.
            this.UpdateIngredient(Toners._P901_RJS_016, new IngredientInfo(IngredientType.Pigment, 1.050, ColorGroup.RedGeneric, Availability.Available, 6194, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT RED TRANSPARENT OXIDE PASTE"));
            this.UpdateIngredient(Toners._P901_WJS_075, new IngredientInfo(IngredientType.Pigment, 1.533, ColorGroup.WhiteGeneric, Availability.Available, 6195, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT TI-PURE R-960 PASTE"));
            this.UpdateIngredient(Toners._P901_YJS_011, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.YellowDeepBW, Availability.Available, 6196, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT YELLOW H4G PASTE"));
            this.UpdateIngredient(Toners._P901_YJS_035, new IngredientInfo(IngredientType.Pigment, 1.198, ColorGroup.YellowDeepBW, Availability.Available, 6197, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT YELLOW IRON OXIDE PASTE"));
            // Listed in PD SE and P901 SE. From here to the end of this ThreeCoat run, P901 SE
            // lists only some of the codes PD SE lists, for example 5P014, 5P024 and 5P059 but not
            // 5P022 or 5P023.
            this.UpdateIngredient(Toners._5P014, new IngredientInfo(IngredientType.ThreeCoat, 3.500, ColorGroup.RedGeneric, Availability.Available, 6198, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9524 RED SATIN WR"));
            this.UpdateIngredient(Toners._5P022, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.BlueBW, Availability.Available, 6199, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
            this.UpdateIngredient(Toners._5P023, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.RedGeneric, Availability.Available, 6200, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9502 RED-BROWN WR"));
            this.UpdateIngredient(Toners._5P024, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.WhiteGeneric, Availability.Available, 6201, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9103 STERLING SILVER WR"));
            this.UpdateIngredient(Toners._5P027, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.WhiteGeneric, Availability.Available, 6202, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
            this.UpdateIngredient(Toners._5P031, new IngredientInfo(IngredientType.ThreeCoat, 3.500, ColorGroup.RedGeneric, Availability.Available, 6203, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9522 RED-BROWN SATIN WR"));
            this.UpdateIngredient(Toners._5P038, new IngredientInfo(IngredientType.ThreeCoat, 3.300, ColorGroup.GreenBW, Availability.Available, 6204, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9235 RUTILE GREEN PEARL WR"));
            this.UpdateIngredient(Toners._5P047, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.WhiteGeneric, Availability.Available, 6205, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            this.UpdateIngredient(Toners._5P048, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.RedGeneric, Availability.Available, 6206, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9215 RUTILE RED PEARL WR"));
            this.UpdateIngredient(Toners._5P049, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.VioletBW, Availability.Available, 6207, false, 0.000, 0, 0.0, 0.0, 1.000f, "Iriodin 9219 Rutile Lilac Pearl WR"));
            this.UpdateIngredient(Toners._5P056, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.BlueBW, Availability.Available, 6208, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9221 RUTILE FINE BLUE WR"));
            this.UpdateIngredient(Toners._5P058, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.YellowDeepBW, Availability.Available, 6209, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9201 RUTILE FINE GOLD WR"));
            this.UpdateIngredient(Toners._5P059, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.YellowDeepBW, Availability.Available, 6210, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9303 ROYAL GOLD WR"));
            this.UpdateIngredient(Toners._5P084, new IngredientInfo(IngredientType.ThreeCoat, 3.300, ColorGroup.YellowDeepBW, Availability.Available, 6211, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
            this.UpdateIngredient(Toners._5P085, new IngredientInfo(IngredientType.ThreeCoat, 3.500, ColorGroup.GreenBW, Availability.Available, 6212, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9231 RUTILE FINE GREEN WR"));
            this.UpdateIngredient(Toners._5P086, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.GreyBW, Availability.Available, 6213, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9602 SILVER GREY WR II"));
            this.UpdateIngredient(Toners._5P101, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.RedGeneric, Availability.Available, 6214, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9211 RUTILE FINE RED WR"));
            this.UpdateIngredient(Toners._5P102, new IngredientInfo(IngredientType.ThreeCoat, 1.000, ColorGroup.OrangeBW, Availability.Available, 6215, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIONDIN 9500 BRONZE WR"));
            this.UpdateIngredient(Toners._5P103, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.OrangeBW, Availability.Available, 6216, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9217 RUTILE COPPER PEARL WR"));
            this.UpdateIngredient(Toners._5P178, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.WhiteGeneric, Availability.Available, 6217, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9119 POLAR WHITE WR"));
            this.UpdateIngredient(Toners._5P190, new IngredientInfo(IngredientType.ThreeCoat, 3.300, ColorGroup.OrangeBW, Availability.Available, 6218, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9520 BRONZE SATIN WR"));
            this.UpdateIngredient(Toners._5P191, new IngredientInfo(IngredientType.ThreeCoat, 3.300, ColorGroup.VioletBW, Availability.Available, 6219, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9505 RED VIOLET WR II"));
            // A ThreeCoat entry with ColorGroup.BlackGeneric and a second value of 3.592, a more
            // precise literal than the two- or three-digit values around it.
            this.UpdateIngredient(Toners._5P214, new IngredientInfo(IngredientType.ThreeCoat, 3.592, ColorGroup.BlackGeneric, Availability.Available, 6220, false, 0.000, 0, 0.0, 0.0, 1.000f, "Iriodin 600 Black MICA"));
            this.UpdateIngredient(Toners._5P216, new IngredientInfo(IngredientType.ThreeCoat, 3.250, ColorGroup.BlueBW, Availability.Available, 6221, false, 0.000, 0, 0.0, 0.0, 1.000f, "Pyrisma T40-23 SW Blue"));
            this.UpdateIngredient(Toners._5P246, new IngredientInfo(IngredientType.ThreeCoat, 2.900, ColorGroup.GreyBW, Availability.Available, 6222, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9605 BLUE SHADE SILVER SW"));
            this.UpdateIngredient(Toners._5P330, new IngredientInfo(IngredientType.ThreeCoat, 2.900, ColorGroup.GreyBW, Availability.Available, 6223, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9602 SW SILVER-GREY"));
            this.UpdateIngredient(Toners._5P332, new IngredientInfo(IngredientType.ThreeCoat, 3.300, ColorGroup.VioletBW, Availability.Available, 6224, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9223 SW"));
            this.UpdateIngredient(Toners._5P512, new IngredientInfo(IngredientType.ThreeCoat, 2.900, ColorGroup.WhiteGeneric, Availability.Available, 6225, false, 0.000, 0, 0.0, 0.0, 1.000f, "Reflex Ultra Silk R-900M"));
            // The ColorGroup here is PurpleBW, while the other ThreeCoat entries in this run use
            // VioletBW for their violet shades.
            this.UpdateIngredient(Toners._5P618, new IngredientInfo(IngredientType.ThreeCoat, 3.150, ColorGroup.PurpleBW, Availability.Available, 6226, false, 0.000, 0, 0.0, 0.0, 1.000f, "PYRISMA T40-25 SW TURQUOISE"));
            this.UpdateIngredient(Toners._5P644, new IngredientInfo(IngredientType.ThreeCoat, 3.150, ColorGroup.BlueBW, Availability.Available, 6227, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD221 Satin Blue"));
            this.UpdateIngredient(Toners._5P645, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.YellowDeepBW, Availability.Available, 6228, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD201 Satin Gold"));
            this.UpdateIngredient(Toners._5P646, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.WhiteGeneric, Availability.Available, 6229, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD111 Satin Silver"));
            this.UpdateIngredient(Toners._5P653, new IngredientInfo(IngredientType.ThreeCoat, 2.950, ColorGroup.BlackGeneric, Availability.Available, 6230, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD401 Shiny Black"));
            this.UpdateIngredient(Toners._5P654, new IngredientInfo(IngredientType.ThreeCoat, 2.950, ColorGroup.BlackGeneric, Availability.Available, 6231, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD402 Silver Black"));
            this.UpdateIngredient(Toners._5P655, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.WhiteGeneric, Availability.Available, 6232, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD121 Lustrous Satin"));
            // In PD SE but not in P901 SE, like 5P779, 5P998 and 5PA32 further down.
            this.UpdateIngredient(Toners._5P665, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.RedGeneric, Availability.Available, 6233, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD508 Ruby Red"));
            this.UpdateIngredient(Toners._5P666, new IngredientInfo(IngredientType.ThreeCoat, 2.900, ColorGroup.OrangeBW, Availability.Available, 6234, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 502 Red Brown"));
            this.UpdateIngredient(Toners._5P667, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.WhiteGeneric, Availability.Available, 6235, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 121 WR Shiny Satin"));
            this.UpdateIngredient(Toners._5P673, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.BlueBW, Availability.Available, 6236, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD225 Pearlescent Blue"));
            this.UpdateIngredient(Toners._5P675, new IngredientInfo(IngredientType.ThreeCoat, 2.950, ColorGroup.YellowDeepBW, Availability.Available, 6237, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD205 Pearlescent Yellow"));
            this.UpdateIngredient(Toners._5P676, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.RedGeneric, Availability.Available, 6238, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD211 Satin Red"));
            this.UpdateIngredient(Toners._5P688, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.RedGeneric, Availability.Available, 6239, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 211 WR Satin Red"));
            this.UpdateIngredient(Toners._5P697, new IngredientInfo(IngredientType.ThreeCoat, 2.950, ColorGroup.RedGeneric, Availability.Available, 6240, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 215 Pearlescent Red"));
            this.UpdateIngredient(Toners._5P708, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.VioletBW, Availability.Available, 6241, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 219 WR Pearl Purple"));
            this.UpdateIngredient(Toners._5P711, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.BlueBW, Availability.Available, 6242, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 225 WR Pearl Blue"));
            this.UpdateIngredient(Toners._5P713, new IngredientInfo(IngredientType.ThreeCoat, 3.150, ColorGroup.GreenBW, Availability.Available, 6243, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 235 WR Pearl Green"));
            this.UpdateIngredient(Toners._5P718, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.YellowDeepBW, Availability.Available, 6244, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 308 WR Classical Gold"));
            this.UpdateIngredient(Toners._5P750, new IngredientInfo(IngredientType.ThreeCoat, 2.970, ColorGroup.RedGeneric, Availability.Available, 6245, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 504 Wine Red"));
            this.UpdateIngredient(Toners._5P775, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.WhiteGeneric, Availability.Available, 6246, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 6005 Super Glossy White"));
            this.UpdateIngredient(Toners._5P779, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.RedGeneric, Availability.Available, 6247, false, 0.000, 0, 0.0, 0.0, 1.000f, "PYRISMA T40-21 SW RED"));
            this.UpdateIngredient(Toners._5P786, new IngredientInfo(IngredientType.ThreeCoat, 2.950, ColorGroup.WhiteGeneric, Availability.Available, 6248, false, 0.000, 0, 0.0, 0.0, 1.000f, "C-900S Chaos Dazzling Standard"));
            this.UpdateIngredient(Toners._5P800, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.WhiteGeneric, Availability.Available, 6249, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 6003 Super Luster White"));
            this.UpdateIngredient(Toners._5P806, new IngredientInfo(IngredientType.ThreeCoat, 2.950, ColorGroup.OrangeBW, Availability.Available, 6250, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 520 Bronze Satin"));
            this.UpdateIngredient(Toners._5P831, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.VioletBW, Availability.Available, 6251, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 219 Pearl Purple"));
            this.UpdateIngredient(Toners._5P838, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.OrangeGeneric, Availability.Available, 6252, false, 0.000, 0, 0.0, 0.0, 1.000f, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            this.UpdateIngredient(Toners._5P874, new IngredientInfo(IngredientType.ThreeCoat, 2.500, ColorGroup.WhiteGeneric, Availability.Available, 6253, false, 0.000, 0, 0.0, 0.0, 1.000f, "MIRAVAL 95311 WR SCENIC WHITE"));
            this.UpdateIngredient(Toners._5P898, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.OrangeBW, Availability.Available, 6254, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 522 Red Brown Satin"));
            this.UpdateIngredient(Toners._5P910, new IngredientInfo(IngredientType.ThreeCoat, 3.950, ColorGroup.YellowDeepBW, Availability.Available, 6255, false, 0.000, 0, 0.0, 0.0, 1.000f, "ME2040PS Golden Yellow"));
            this.UpdateIngredient(Toners._5P911, new IngredientInfo(IngredientType.ThreeCoat, 3.950, ColorGroup.YellowDeepBW, Availability.Available, 6256, false, 0.000, 0, 0.0, 0.0, 1.000f, "ME2025PS Golden Yellow"));
            this.UpdateIngredient(Toners._5P998, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.WhiteGeneric, Availability.Available, 6257, false, 0.000, 0, 0.0, 0.0, 1.000f, "EXTERIOR POLAR WHITE FWD 151WR"));
            // The last ThreeCoat code of PD SE. P901 SE lists 5PA31 from later in this block but
            // not this 5PA32.
            this.UpdateIngredient(Toners._5PA32, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.BlackGeneric, Availability.Available, 6258, false, 0.000, 0, 0.0, 0.0, 1.000f, "COLOUR SERIES FWD4012 Deep Black"));
            // This entry starts a run of clear-coat Thinner entries with ColorGroup.WhiteBW and
            // integers 6259 to 6285. None of them is in a subset.
            this.UpdateIngredient(Toners._50_CJS_10149, new IngredientInfo(IngredientType.Thinner, 0.970, ColorGroup.WhiteBW, Availability.Available, 6259, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT Intermedite"));
            this.UpdateIngredient(Toners._50_CJS_10164, new IngredientInfo(IngredientType.Thinner, 0.960, ColorGroup.WhiteBW, Availability.Available, 6260, false, 0.000, 0, 0.0, 0.0, 1.000f, "BW 2K Basecoat clear"));
            this.UpdateIngredient(Toners._50_CJS_1818, new IngredientInfo(IngredientType.Thinner, 0.990, ColorGroup.WhiteBW, Availability.Available, 6261, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU BASECOAT CLEAR"));
            this.UpdateIngredient(Toners._50_CJS_1823, new IngredientInfo(IngredientType.Thinner, 0.950, ColorGroup.WhiteBW, Availability.Available, 6262, false, 0.000, 0, 0.0, 0.0, 1.000f, "B/C ANTI ATT CLEAR"));
            this.UpdateIngredient(Toners._50_CJS_2167, new IngredientInfo(IngredientType.Thinner, 0.950, ColorGroup.WhiteBW, Availability.Available, 6263, false, 0.000, 0, 0.0, 0.0, 1.000f, "TPA Basecoat Clear"));
            this.UpdateIngredient(Toners._50_CJS_2180, new IngredientInfo(IngredientType.Thinner, 0.930, ColorGroup.WhiteBW, Availability.Available, 6264, false, 0.000, 0, 0.0, 0.0, 1.000f, "BW Basecoat Clear"));
            this.UpdateIngredient(Toners._50_CJS_2185, new IngredientInfo(IngredientType.Thinner, 0.950, ColorGroup.WhiteBW, Availability.Available, 6265, false, 0.000, 0, 0.0, 0.0, 1.000f, "BW BC Clear"));
            this.UpdateIngredient(Toners._50M_CJS_1462, new IngredientInfo(IngredientType.Thinner, 0.950, ColorGroup.WhiteBW, Availability.Available, 6266, false, 0.000, 0, 0.0, 0.0, 1.000f, "TPA Base coat clear for metallic"));
            this.UpdateIngredient(Toners._50S_CJS_1467, new IngredientInfo(IngredientType.Thinner, 0.950, ColorGroup.WhiteBW, Availability.Available, 6267, false, 0.000, 0, 0.0, 0.0, 1.000f, "TPA Basecoat Clear for Solid"));
            // The integers skip several values here (6268 to 6270, and 6272 before 8211's 6273).
            // The gaps are not filled anywhere in this method.
            this.UpdateIngredient(Toners._822_CJS_1607, new IngredientInfo(IngredientType.Thinner, 0.960, ColorGroup.WhiteBW, Availability.Available, 6271, false, 0.000, 0, 0.0, 0.0, 1.000f, "Dulflex LV HG"));
            this.UpdateIngredient(Toners._822_CJS_8211, new IngredientInfo(IngredientType.Thinner, 1.040, ColorGroup.WhiteBW, Availability.Available, 6273, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K SR PU LG"));
            this.UpdateIngredient(Toners._822_CJS_8212, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.WhiteBW, Availability.Available, 6274, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K SR PU HG"));
            this.UpdateIngredient(Toners._822_CJS_8229, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.WhiteBW, Availability.Available, 6275, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K Polyurethane Topcoat HG II"));
            this.UpdateIngredient(Toners._822_CJS_8736, new IngredientInfo(IngredientType.Thinner, 0.970, ColorGroup.WhiteBW, Availability.Available, 6277, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K POLYURETHANE SR V2 HG"));
            this.UpdateIngredient(Toners._822_CJS_8956, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.WhiteBW, Availability.Available, 6278, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU ST HG"));
            this.UpdateIngredient(Toners._970_CJS_521, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.WhiteBW, Availability.Available, 6279, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV CLEAR MG"));
            this.UpdateIngredient(Toners._970_CJS_6362, new IngredientInfo(IngredientType.Thinner, 1.010, ColorGroup.WhiteBW, Availability.Available, 6280, false, 0.000, 0, 0.0, 0.0, 1.000f, "SC UV MG"));
            this.UpdateIngredient(Toners._970_CJS_6500X, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 6281, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV G"));
            this.UpdateIngredient(Toners._970_CJS_6634, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.WhiteBW, Availability.Available, 6282, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV CLEAR MG"));
            this.UpdateIngredient(Toners._970_CJS_6720, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 6283, false, 0.000, 0, 0.0, 0.0, 1.000f, "Monocoat UV(HG)"));
            this.UpdateIngredient(Toners._970_CJS_6726S, new IngredientInfo(IngredientType.Thinner, 0.960, ColorGroup.WhiteBW, Availability.Available, 6284, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV HG"));
            this.UpdateIngredient(Toners._H822N_CJS_724, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 6285, false, 0.000, 0, 0.0, 0.0, 1.000f, "DURAFLEX"));
            // This run of eight clear coats uses ColorGroup.None instead of the WhiteBW of the
            // clears just above, and its integers rise by two, from 6938 to 6953.
            this.UpdateIngredient(Toners._822_CJS_8228, new IngredientInfo(IngredientType.Thinner, 1.060, ColorGroup.None, Availability.Available, 6938, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K POLYURETHANE TOPCOAT LG II"));
            this.UpdateIngredient(Toners._822_CJS_8737, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.None, Availability.Available, 6940, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K POLYURETHANE SR V2 LG"));
            this.UpdateIngredient(Toners._822_CJS_8955, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.None, Availability.Available, 6942, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU ST LG"));
            this.UpdateIngredient(Toners._970_CJS_520, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.None, Availability.Available, 6945, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV CLEAR LG"));
            this.UpdateIngredient(Toners._970_CJS_6363, new IngredientInfo(IngredientType.Thinner, 1.050, ColorGroup.None, Availability.Available, 6947, false, 0.000, 0, 0.0, 0.0, 1.000f, "SC UV LG"));
            this.UpdateIngredient(Toners._970_CJS_6371X, new IngredientInfo(IngredientType.Thinner, 1.010, ColorGroup.None, Availability.Available, 6949, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV LG"));
            this.UpdateIngredient(Toners._970_CJS_6633, new IngredientInfo(IngredientType.Thinner, 1.030, ColorGroup.None, Availability.Available, 6951, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV CLEAR LG"));
            this.UpdateIngredient(Toners._970_CJS_6725S, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.None, Availability.Available, 6953, false, 0.000, 0, 0.0, 0.0, 1.000f, "UV LG"));
            // The last member of both PD and PD SE, listed after the ThreeCoat codes in PD SE. Its
            // integer 10888 is set apart from the 6094 to 6133 range of the other PD dispersions.
            this.UpdateIngredient(Toners._PDS5B_02050_J_, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.BlueBW, Availability.Available, 10888, false, 0.000, 0, 0.0, 0.0, 1.000f, "HFB DEEP BLUE DISP."));
            // Starts the codes that make up the P901 subset's tail: this entry through 5X888, plus
            // 5UE93 and P50-WJS-1679 further down. Apart from 5X888 and 5UE93, they belong to P901
            // only.
            this.UpdateIngredient(Toners._PDS5Z_01131_J_, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.BlackGeneric, Availability.Available, 14211, false, 0.000, 0, 0.0, 0.0, 1.000f, "2LLCP9039T BLACK PASTE"));
            this.UpdateIngredient(Toners._822AI_BJS_10750, new IngredientInfo(IngredientType.Pigment, 1.020, ColorGroup.BlackGeneric, Availability.Available, 14216, false, 0.000, 0, 0.0, 0.0, 1.000f, "AI TCG BLACK PASTE"));
            this.UpdateIngredient(Toners._PDS5B_01119_J_, new IngredientInfo(IngredientType.Pigment, 1.450, ColorGroup.BlueBW, Availability.Available, 14221, false, 0.000, 0, 0.0, 0.0, 1.000f, "AI TCG 2LLCP5022T BLUE PASTE"));
            this.UpdateIngredient(Toners._PDS5G_01121_J_, new IngredientInfo(IngredientType.Pigment, 1.250, ColorGroup.YellowDeepBW, Availability.Available, 14226, false, 0.000, 0, 0.0, 0.0, 1.000f, "2LLCP1032T YELLOW PASTE"));
            this.UpdateIngredient(Toners._822AI_WJS_10749, new IngredientInfo(IngredientType.Pigment, 1.540, ColorGroup.WhiteGeneric, Availability.Available, 14231, false, 0.000, 0, 0.0, 0.0, 1.000f, "AI TCG WHITE PASTE"));
            this.UpdateIngredient(Toners._PDS5R_01118_J_, new IngredientInfo(IngredientType.Pigment, 1.620, ColorGroup.RedGeneric, Availability.Available, 14236, false, 0.000, 0, 0.0, 0.0, 1.000f, "2LLCP3055T RED PASTE"));
            // 822-RJS-11843 and 822-RJS-11844 share a label but differ in second value, 1.000 and
            // 0.970.
            this.UpdateIngredient(Toners._822_RJS_11843, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.RedGeneric, Availability.Available, 14241, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU Red Paste"));
            this.UpdateIngredient(Toners._822_RJS_11844, new IngredientInfo(IngredientType.Pigment, 0.970, ColorGroup.RedGeneric, Availability.Available, 14246, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU Red Paste"));
            this.UpdateIngredient(Toners._822_AJS_11845, new IngredientInfo(IngredientType.Pigment, 0.980, ColorGroup.VioletBW, Availability.Available, 14251, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU Violet Paste"));
            this.UpdateIngredient(Toners._822_AJS_11846, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.BlueBW, Availability.Available, 14256, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU Blue Paste"));
            // The 901-prefixed pigments here, not the P901-prefixed ones above, are the ones the
            // P901 subset lists by literal.
            this.UpdateIngredient(Toners._901_BJS_002, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.BlackGeneric, Availability.Available, 14261, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT BLACK PASTE"));
            this.UpdateIngredient(Toners._901_WJS_075, new IngredientInfo(IngredientType.Pigment, 1.530, ColorGroup.WhiteGeneric, Availability.Available, 14266, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT TI-PURE R-960 PASTE"));
            this.UpdateIngredient(Toners._901_WJS_071, new IngredientInfo(IngredientType.Pigment, 1.140, ColorGroup.WhiteGeneric, Availability.Available, 14271, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT UV TITAN WHITE PASTE"));
            this.UpdateIngredient(Toners._901_RJS_013, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.RedGeneric, Availability.Available, 14281, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT RED C PASTE"));
            this.UpdateIngredient(Toners._901_RJS_062, new IngredientInfo(IngredientType.Pigment, 0.990, ColorGroup.MagentaGeneric, Availability.Available, 14286, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT MAGENTA R PASTE"));
            this.UpdateIngredient(Toners._901_AJS_007, new IngredientInfo(IngredientType.Pigment, 1.000, ColorGroup.BlueBW, Availability.Available, 14291, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT BLUE 15:2 PASTE"));
            this.UpdateIngredient(Toners._901_AJS_072, new IngredientInfo(IngredientType.Pigment, 0.970, ColorGroup.VioletBW, Availability.Available, 14296, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT VIOLET B PASTE"));
            this.UpdateIngredient(Toners._901_YJS_035, new IngredientInfo(IngredientType.Pigment, 1.200, ColorGroup.YellowDeepBW, Availability.Available, 14301, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT YELLOW IRON OXIDE PASTE"));
            this.UpdateIngredient(Toners._901_YJS_011, new IngredientInfo(IngredientType.Pigment, 1.020, ColorGroup.YellowDeepBW, Availability.Available, 14306, false, 0.000, 0, 0.0, 0.0, 1.000f, "ECO-COAT YELLOW H4G PASTE"));
            this.UpdateIngredient(Toners._50_BJS_10151, new IngredientInfo(IngredientType.Pigment, 0.960, ColorGroup.BlackGeneric, Availability.Available, 14311, false, 0.000, 0, 0.0, 0.0, 1.000f, "GU BLACK BASE"));
            // Listed in the P901 subset with its neighbours 50-BJS-10151, 50-RJS-10154 and
            // 50-RJS-10155.
            this.UpdateIngredient(Toners._50_BJS_10095, new IngredientInfo(IngredientType.Pigment, 1.010, ColorGroup.WhiteGeneric, Availability.Available, 14316, false, 0.000, 0, 0.0, 0.0, 1.000f, "GU BLACK PASTE"));
            this.UpdateIngredient(Toners._50_RJS_10154, new IngredientInfo(IngredientType.Pigment, 0.980, ColorGroup.RedGeneric, Availability.Available, 14321, false, 0.000, 0, 0.0, 0.0, 1.000f, "GU Red Paste"));
            this.UpdateIngredient(Toners._50_RJS_10155, new IngredientInfo(IngredientType.Pigment, 0.980, ColorGroup.RedGeneric, Availability.Available, 14326, false, 0.000, 0, 0.0, 0.0, 1.000f, "GU Red Paste"));
            // One of two update-block pigments, with 5UE93 below, that both P901 and P901 SE list.
            this.UpdateIngredient(Toners._5X888, new IngredientInfo(IngredientType.Pigment, 0.950, ColorGroup.WhiteGeneric, Availability.Available, 14336, false, 0.000, 0, 0.0, 0.0, 1.000f, "NSP-CZ 051(D) WHITE, nanometer Paste"));
            // These soft-feel and 2K clear Thinners, through 822-CJS-60575, are in no subset.
            this.UpdateIngredient(Toners._822A_CSG_078, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 14341, false, 0.000, 0, 0.0, 0.0, 1.000f, "343107 Soft Feel Clear"));
            this.UpdateIngredient(Toners._822_CJS_1269, new IngredientInfo(IngredientType.Thinner, 1.000, ColorGroup.WhiteBW, Availability.Available, 14345, false, 0.000, 0, 0.0, 0.0, 1.000f, "SOFT FEEL CLEAR"));
            this.UpdateIngredient(Toners._5UE93, new IngredientInfo(IngredientType.Pigment, 1.130, ColorGroup.RedGeneric, Availability.Available, 14349, false, 0.000, 0, 0.0, 0.0, 1.000f, "RED10669F- nanometer Paste"));
            this.UpdateIngredient(Toners._822_CJS_8411, new IngredientInfo(IngredientType.Thinner, 0.980, ColorGroup.WhiteBW, Availability.Available, 14454, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K SF"));
            this.UpdateIngredient(Toners._822_CJS_11004, new IngredientInfo(IngredientType.Thinner, 0.970, ColorGroup.WhiteBW, Availability.Available, 14458, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU Softfeel TC"));
            this.UpdateIngredient(Toners._822_CJS_60575, new IngredientInfo(IngredientType.Thinner, 0.970, ColorGroup.WhiteBW, Availability.Available, 14462, false, 0.000, 0, 0.0, 0.0, 1.000f, "2K PU SF CLEAR"));
            // This entry starts 22 Metallic entries that P901 SE lists and PD SE does not. PD SE's
            // metallics are the earlier run that starts with 5A056.
            this.UpdateIngredient(Toners._5A242, new IngredientInfo(IngredientType.Metallic, 1.420, ColorGroup.None, Availability.Available, 14466, false, 0.000, 0, 0.0, 0.0, 1.000f, "Aluminum Slurry 108"));
            this.UpdateIngredient(Toners._5A861, new IngredientInfo(IngredientType.Metallic, 1.600, ColorGroup.None, Availability.Available, 14471, false, 0.000, 0, 0.0, 0.0, 1.000f, "LX-8528S"));
            this.UpdateIngredient(Toners._5AD20, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 14476, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINIUM PASTE STAPA ZP 10778"));
            this.UpdateIngredient(Toners._5AC41, new IngredientInfo(IngredientType.Metallic, 1.200, ColorGroup.None, Availability.Available, 14481, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINUM PASTE D451 RE"));
            this.UpdateIngredient(Toners._5AB69, new IngredientInfo(IngredientType.Metallic, 1.150, ColorGroup.None, Availability.Available, 14486, false, 0.000, 0, 0.0, 0.0, 1.000f, "D111RE ALUMINUM PASTE"));
            this.UpdateIngredient(Toners._5AF40, new IngredientInfo(IngredientType.Metallic, 1.300, ColorGroup.None, Availability.Available, 14491, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINIUM PASTE D851 BL"));
            this.UpdateIngredient(Toners._5AD83, new IngredientInfo(IngredientType.Metallic, 1.200, ColorGroup.None, Availability.Available, 14496, false, 0.000, 0, 0.0, 0.0, 1.000f, "ALUMINIUM PASTE D452BL"));
            // The lowest second value among these metallics, 0.960. The others in this run range
            // from 1.000 to 1.700.
            this.UpdateIngredient(Toners._5AA16, new IngredientInfo(IngredientType.Metallic, 0.960, ColorGroup.None, Availability.Available, 14511, false, 0.000, 0, 0.0, 0.0, 1.000f, "STARBRITE 6108EAC ALUMINUM DISPERSION"));
            this.UpdateIngredient(Toners._5AD28, new IngredientInfo(IngredientType.Metallic, 1.000, ColorGroup.None, Availability.Available, 14516, false, 0.000, 0, 0.0, 0.0, 1.000f, "DECOMET VP/13187"));
            this.UpdateIngredient(Toners._5AD50, new IngredientInfo(IngredientType.Metallic, 1.450, ColorGroup.None, Availability.Available, 14526, false, 0.000, 0, 0.0, 0.0, 1.000f, "SBC AQ J9070 B5A"));
            this.UpdateIngredient(Toners._5A033, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 14531, false, 0.000, 0, 0.0, 0.0, 1.000f, "STAPA IL HYDROLAN 2197"));
            this.UpdateIngredient(Toners._5AF16, new IngredientInfo(IngredientType.Metallic, 1.580, ColorGroup.None, Availability.Available, 14536, false, 0.000, 0, 0.0, 0.0, 1.000f, "LX-9808A ALUMINIUM PASTE"));
            this.UpdateIngredient(Toners._5AF32, new IngredientInfo(IngredientType.Metallic, 1.300, ColorGroup.None, Availability.Available, 14541, false, 0.000, 0, 0.0, 0.0, 1.000f, "AN-0931SE ALUMINUM PIGMENT"));
            this.UpdateIngredient(Toners._5AF31, new IngredientInfo(IngredientType.Metallic, 1.300, ColorGroup.None, Availability.Available, 14546, false, 0.000, 0, 0.0, 0.0, 1.000f, "AN-0920SE ALUMINIUM PIGMENT"));
            this.UpdateIngredient(Toners._5AF76, new IngredientInfo(IngredientType.Metallic, 1.300, ColorGroup.None, Availability.Available, 14551, false, 0.000, 0, 0.0, 0.0, 1.000f, "SBCAQJ9010"));
            this.UpdateIngredient(Toners._5AF62, new IngredientInfo(IngredientType.Metallic, 1.300, ColorGroup.None, Availability.Available, 14556, false, 0.000, 0, 0.0, 0.0, 1.000f, "L90084"));
            this.UpdateIngredient(Toners._5AD38, new IngredientInfo(IngredientType.Metallic, 1.450, ColorGroup.None, Availability.Available, 14561, false, 0.000, 0, 0.0, 0.0, 1.000f, "SBC AQ J6813 B3B"));
            this.UpdateIngredient(Toners._5A324, new IngredientInfo(IngredientType.Metallic, 1.700, ColorGroup.None, Availability.Available, 14566, false, 0.000, 0, 0.0, 0.0, 1.000f, "STAPA IL HYDROLAN 801 NO. 55900/G"));
            this.UpdateIngredient(Toners._5AD21, new IngredientInfo(IngredientType.Metallic, 1.450, ColorGroup.None, Availability.Available, 14571, false, 0.000, 0, 0.0, 0.0, 1.000f, "SBC AQ J6820 B3B"));
            this.UpdateIngredient(Toners._5A325, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 14576, false, 0.000, 0, 0.0, 0.0, 1.000f, "STAPA IL HYDROLAN 501 NO. 55900/G"));
            this.UpdateIngredient(Toners._5AD62, new IngredientInfo(IngredientType.Metallic, 1.450, ColorGroup.None, Availability.Available, 14586, false, 0.000, 0, 0.0, 0.0, 1.000f, "SBC AQ J6843 B3B"));
            this.UpdateIngredient(Toners._5AD68, new IngredientInfo(IngredientType.Metallic, 1.450, ColorGroup.None, Availability.Available, 14591, false, 0.000, 0, 0.0, 0.0, 1.000f, "SBC AQ J 6852 B3B"));
            // This entry starts the ThreeCoat codes listed only in P901 SE, running to 5P782. PD
            // SE's ThreeCoat members are the earlier run from 5A676 to 5PA32.
            this.UpdateIngredient(Toners._5P306, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.WhiteGeneric, Availability.Available, 14596, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9111 RUTILE FINE SATIN SW"));
            this.UpdateIngredient(Toners._5P407, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.WhiteGeneric, Availability.Available, 14601, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9119 POLAR WHITE SW"));
            this.UpdateIngredient(Toners._5P296, new IngredientInfo(IngredientType.ThreeCoat, 2.900, ColorGroup.WhiteGeneric, Availability.Available, 14606, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9103 STERLING SILVER"));
            this.UpdateIngredient(Toners._5P672, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.WhiteGeneric, Availability.Available, 14611, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD6002 SUPER BRIGHT WHITE"));
            this.UpdateIngredient(Toners._5P686, new IngredientInfo(IngredientType.ThreeCoat, 2.850, ColorGroup.WhiteGeneric, Availability.Available, 14616, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD173 SERICEOUS PEARL"));
            this.UpdateIngredient(Toners._5P652, new IngredientInfo(IngredientType.ThreeCoat, 2.700, ColorGroup.WhiteGeneric, Availability.Available, 14621, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD103 ARGENT PEARL"));
            this.UpdateIngredient(Toners._5P489, new IngredientInfo(IngredientType.ThreeCoat, 3.250, ColorGroup.WhiteGeneric, Availability.Available, 14631, false, 0.000, 0, 0.0, 0.0, 1.000f, "CHAOS RUTILE FINE WHITE C-901D"));
            this.UpdateIngredient(Toners._5PA31, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.WhiteGeneric, Availability.Available, 14636, false, 0.000, 0, 0.0, 0.0, 1.000f, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            this.UpdateIngredient(Toners._5P989, new IngredientInfo(IngredientType.ThreeCoat, 2.650, ColorGroup.WhiteGeneric, Availability.Available, 14641, false, 0.000, 0, 0.0, 0.0, 1.000f, "AXION RUTILE DAZZLING STANDARD AX-901K"));
            this.UpdateIngredient(Toners._5P973, new IngredientInfo(IngredientType.ThreeCoat, 2.650, ColorGroup.WhiteGeneric, Availability.Available, 14646, false, 0.000, 0, 0.0, 0.0, 1.000f, "AXION RUTILE SHIMMERDING WHITE AX-901B"));
            this.UpdateIngredient(Toners._5P854, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.YellowDeepBW, Availability.Available, 14651, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 97205 ULTRARUTILEPLATINUMGOLD SW"));
            this.UpdateIngredient(Toners._5P395, new IngredientInfo(IngredientType.ThreeCoat, 3.300, ColorGroup.RedGeneric, Availability.Available, 14656, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 97215 ULTRA RUTILE RED PEARL SW"));
            this.UpdateIngredient(Toners._5P442, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.RedGeneric, Availability.Available, 14661, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 97217 ULTRA RUTILE COPPER PEARL"));
            this.UpdateIngredient(Toners._5P757, new IngredientInfo(IngredientType.ThreeCoat, 2.950, ColorGroup.RedGeneric, Availability.Available, 14666, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 217 PEARL RED COPPER"));
            this.UpdateIngredient(Toners._5P698, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.VioletBW, Availability.Available, 14681, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD223 SATIN PURPLE"));
            this.UpdateIngredient(Toners._5P767, new IngredientInfo(IngredientType.ThreeCoat, 3.200, ColorGroup.BlueBW, Availability.Available, 14686, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 97225 ULTRA RUTILE BLUE PEARL SW"));
            this.UpdateIngredient(Toners._5P651, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.GreenBW, Availability.Available, 14701, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD231 SATIN GREEN"));
            this.UpdateIngredient(Toners._5P754, new IngredientInfo(IngredientType.ThreeCoat, 3.150, ColorGroup.GreenBW, Availability.Available, 14706, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD235 PEARL GREEN"));
            this.UpdateIngredient(Toners._5P712, new IngredientInfo(IngredientType.ThreeCoat, 3.150, ColorGroup.GreenBW, Availability.Available, 14711, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 231 WR SATIN GREEN"));
            this.UpdateIngredient(Toners._5P280, new IngredientInfo(IngredientType.ThreeCoat, 2.900, ColorGroup.YellowDeepBW, Availability.Available, 14716, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9307 STAR GOLD SW"));
            this.UpdateIngredient(Toners._5P671, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.YellowDeepBW, Availability.Available, 14726, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD302 SATIN GOLD"));
            this.UpdateIngredient(Toners._5P755, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.YellowDeepBW, Availability.Available, 14731, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD323 ROYAL SATIN"));
            this.UpdateIngredient(Toners._5P702, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.YellowDeepBW, Availability.Available, 14736, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 303 ROYAL GOLD"));
            // A ThreeCoat entry in P901 SE with ColorGroup.RedGeneric and a second value of 2.900,
            // lower than most red ThreeCoat entries nearby.
            this.UpdateIngredient(Toners._5P573, new IngredientInfo(IngredientType.ThreeCoat, 2.900, ColorGroup.RedGeneric, Availability.Available, 14741, false, 0.000, 0, 0.0, 0.0, 1.000f, "COLORSTREAM F10-51 LAVA RED"));
            this.UpdateIngredient(Toners._5P344, new IngredientInfo(IngredientType.ThreeCoat, 3.300, ColorGroup.RedGeneric, Availability.Available, 14756, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9505 RED VIOLET SW"));
            this.UpdateIngredient(Toners._5P679, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.RedGeneric, Availability.Available, 14761, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 524 WINE RED SATIN"));
            this.UpdateIngredient(Toners._5P773, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.VioletBW, Availability.Available, 14766, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 525 MAUVE SATIN"));
            this.UpdateIngredient(Toners._5P772, new IngredientInfo(IngredientType.ThreeCoat, 2.950, ColorGroup.OrangeBW, Availability.Available, 14776, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 500 BRONZE"));
            this.UpdateIngredient(Toners._5P701, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.BlueBW, Availability.Available, 14781, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD425B GEMSTONES BLUE"));
            this.UpdateIngredient(Toners._5P753, new IngredientInfo(IngredientType.ThreeCoat, 3.050, ColorGroup.BlueBW, Availability.Available, 14786, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 427 COBALT BLUE"));
            this.UpdateIngredient(Toners._5P805, new IngredientInfo(IngredientType.ThreeCoat, 3.100, ColorGroup.VioletBW, Availability.Available, 14796, false, 0.000, 0, 0.0, 0.0, 1.000f, "FWD 419B INVARIABLE PURPLE"));
            this.UpdateIngredient(Toners._5P548, new IngredientInfo(IngredientType.ThreeCoat, 3.150, ColorGroup.WhiteGeneric, Availability.Available, 14801, false, 0.000, 0, 0.0, 0.0, 1.000f, "IRIODIN 9612 SILVERGREY FINE SATIN SW"));
            this.UpdateIngredient(Toners._5P931, new IngredientInfo(IngredientType.ThreeCoat, 3.350, ColorGroup.BlackGeneric, Availability.Available, 14806, false, 0.000, 0, 0.0, 0.0, 1.000f, "CHAOS FINE BLACK PEARL C-119D"));
            this.UpdateIngredient(Toners._5P782, new IngredientInfo(IngredientType.ThreeCoat, 3.650, ColorGroup.BlackGeneric, Availability.Available, 14811, false, 0.000, 0, 0.0, 0.0, 1.000f, "CHAOS OCEAN BLACK C-118K"));
            // The last member of the P901 subset array. Its integer 23017 starts the run of steps
            // of five that the AddIngredient block shares.
            this.UpdateIngredient(Toners._P50_WJS_1679, new IngredientInfo(IngredientType.Pigment, 1.010, ColorGroup.WhiteGeneric, Availability.Available, 23017, false, 0.000, 0, 0.0, 0.0, 1.000f, "White Paste"));
            // This entry and the four after it carry identical labels and values (Metallic, 1.400,
            // ColorGroup.None). Only the code and integer tell them apart, and P901 SE lists all
            // five.
            this.UpdateIngredient(Toners._5AG25, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 23027, false, 0.000, 0, 0.0, 0.0, 1.000f, "Aluminium"));
            this.UpdateIngredient(Toners._5AG21, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 23032, false, 0.000, 0, 0.0, 0.0, 1.000f, "Aluminium"));
            this.UpdateIngredient(Toners._5AG20, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 23042, false, 0.000, 0, 0.0, 0.0, 1.000f, "Aluminium"));
            this.UpdateIngredient(Toners._5AG22, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 23047, false, 0.000, 0, 0.0, 0.0, 1.000f, "Aluminium"));
            this.UpdateIngredient(Toners._5AG23, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 23052, false, 0.000, 0, 0.0, 0.0, 1.000f, "Aluminium"));
            // The same label as T003362 in the AddIngredient block, but with its own code and
            // values. Only this code is in P901 SE.
            this.UpdateIngredient(Toners._5P967, new IngredientInfo(IngredientType.ThreeCoat, 3.000, ColorGroup.BlackGeneric, Availability.Available, 23057, false, 0.000, 0, 0.0, 0.0, 1.000f, "CHAOS SUPER BLACK PEARL C-119S"));
            // The last UpdateIngredient call. 5A968 is also the last member of the P901 SE array.
            this.UpdateIngredient(Toners._5A968, new IngredientInfo(IngredientType.Metallic, 1.400, ColorGroup.None, Availability.Available, 23067, false, 0.000, 0, 0.0, 0.0, 1.000f, "Aluminium"));
        }

        /// <summary>
        /// Initializes the subsets.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // PD subset
            this.DefineSubset("PD", new[]{"PDS5B-02051(J)","PDS5D-02061(J)","PDS5D-02065(J)","PDS5D-02066(J)","PDS5G-02031(J)","PDS5G-02032(J)","PDS5G-02035(J)","PDS5G-02039(J)","PDS5R-02011(J)","PDS5R-02012(J)","PDS5R-02015(J)","PDS5R-02016(J)","PDS5R-02017(J)","PDS5R-02018(J)","PDS5R-02062(J)","PDS5R-02063(J)","PDS5S-02021(J)","PDS5T-02005(J)","PDS5Z-02002(J)","5UD05","5UD03","5UD02","5UD01","5UC99","5UC96","5UC95","5UC98","5UC94","5UC92","5UC91","5UC90","5UD04","5UE91","PDS5B-02050(J)"}, PhysicalModel.Yule, "PDS5Z-02002(J)", "PDS5T-02005(J)");
            // P901 subset
            this.DefineSubset("P901", new[]{"PDS5B-02051(J)","PDS5D-02061(J)","PDS5D-02065(J)","PDS5G-02031(J)","PDS5G-02032(J)","PDS5G-02035(J)","PDS5G-02039(J)","PDS5R-02011(J)","PDS5R-02012(J)","PDS5R-02017(J)","PDS5R-02018(J)","PDS5S-02021(J)","PDS5T-02005(J)","PDS5Z-02002(J)","5UD05","5UD02","5UD01","5UC99","5UC95","5UC98","5UC94","5UC91","5UD04","5UE91","PDS5Z-01131(J)","822AI-BJS-10750","PDS5B-01119(J)","PDS5G-01121(J)","822AI-WJS-10749","PDS5R-01118(J)","822-RJS-11843","822-RJS-11844","822-AJS-11845","822-AJS-11846","901-BJS-002","901-WJS-075","901-WJS-071","901-RJS-013","901-RJS-062","901-AJS-007","901-AJS-072","901-YJS-035","901-YJS-011","50-BJS-10151","50-BJS-10095","50-RJS-10154","50-RJS-10155","5X888","5UE93","P50-WJS-1679"}, PhysicalModel.Yule, "PDS5Z-02002(J)", "PDS5T-02005(J)");
            // PD SE subset
            this.DefineSubset("PD SE", new[]{"PDS5B-02051(J)","PDS5D-02061(J)","PDS5D-02065(J)","PDS5D-02066(J)","PDS5G-02031(J)","PDS5G-02032(J)","PDS5G-02035(J)","PDS5G-02039(J)","PDS5R-02011(J)","PDS5R-02012(J)","PDS5R-02015(J)","PDS5R-02016(J)","PDS5R-02017(J)","PDS5R-02018(J)","PDS5R-02062(J)","PDS5R-02063(J)","PDS5S-02021(J)","PDS5T-02005(J)","PDS5Z-02002(J)","5UD05","5UD03","5UD02","5UD01","5UC99","5UC96","5UC95","5UC98","5UC94","5UC92","5UC91","5UC90","5UD04","5UE91","5A056","5A074","5A100","5A160","5A205","5A220","5A285","5A384","5A389","5A471","5A484","5A565","5A582","5A803","5A847","5AB21","5AB55","5AB58","5AC18","5AC65","5AC80","5AD30","5AD31","5AD32","5AD53","5AD71","5AD78","5AE12","5AE19","5AE60","5AE62","5AE75","5A676","5A677","5A678","5A692","5A704","5A731","5A798","5AB92","5P009","5P010","5P014","5P022","5P023","5P024","5P027","5P031","5P038","5P047","5P048","5P049","5P056","5P058","5P059","5P084","5P085","5P086","5P101","5P102","5P103","5P178","5P190","5P191","5P214","5P216","5P246","5P330","5P332","5P512","5P618","5P644","5P645","5P646","5P653","5P654","5P655","5P665","5P666","5P667","5P673","5P675","5P676","5P688","5P697","5P708","5P711","5P713","5P718","5P750","5P775","5P779","5P786","5P800","5P806","5P831","5P838","5P874","5P898","5P910","5P911","5P998","5PA32","PDS5B-02050(J)"}, PhysicalModel.FiveColorsOfYuleNielsen, "PDS5Z-02002(J)", "PDS5T-02005(J)");
            // P901 SE subset
            this.DefineSubset("P901 SE", new[]{"5UD05","5UD02","5UD01","5UC99","5UC95","5UC98","5UC94","5UC91","5UD04","5UE91","5A056","5A220","5A582","5A803","5A847","5AB21","5AB55","5AB58","5AC18","5AC65","5AC80","5AD71","5AD78","5AE12","5AE19","5AE62","5AE75","5A676","5A677","5A678","5A692","5A704","5A731","5A798","5AB92","5P014","5P024","5P059","5P084","5P103","5P178","5P214","5P216","5P330","5P512","5P618","5P644","5P645","5P646","5P653","5P654","5P655","5P666","5P667","5P673","5P675","5P676","5P688","5P697","5P708","5P711","5P713","5P718","5P750","5P775","5P786","5P800","5P806","5P831","5P838","5P874","5P898","5P910","5P911","5X888","5UE93","5A242","5A861","5AD20","5AC41","5AB69","5AF40","5AD83","5AA16","5AD28","5AD50","5A033","5AF16","5AF32","5AF31","5AF76","5AF62","5AD38","5A324","5AD21","5A325","5AD62","5AD68","5P306","5P407","5P296","5P672","5P686","5P652","5P489","5PA31","5P989","5P973","5P854","5P395","5P442","5P757","5P698","5P767","5P651","5P754","5P712","5P280","5P671","5P755","5P702","5P573","5P344","5P679","5P773","5P772","5P701","5P753","5P805","5P548","5P931","5P782","5AG25","5AG21","5AG20","5AG22","5AG23","5P967","5A968"}, PhysicalModel.FiveColorsOfYuleNielsen, "5UD05", null);
        }

        /// <summary>
        /// INTERNAL USE ONLY No documentation needed.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is a code string; its name is that string with a leading
            /// underscore, because a C# identifier cannot start with a digit, and with hyphens and
            /// parentheses turned into underscores. For example, "PDS5B-02051(J)" becomes
            /// _PDS5B_02051_J_. Because they are const, the values are built into each call site in
            /// InitializeIngredients. InitializeSubsets does not use these constants and repeats
            /// the strings as literals.
            /// </summary>
            internal const string _1P283 = "1P283";
            internal const string _2A462 = "2A462";
            internal const string _2Z054 = "2Z054";
            /// <summary>
            /// The M after 480 is part of the code, so this name sorts apart from the 480_XJS
            /// constants that follow.
            /// </summary>
            internal const string _480M_XJS_2416 = "480M-XJS-2416";
            internal const string _480_XJS_10184 = "480-XJS-10184";
            internal const string _480_XJS_10329 = "480-XJS-10329";
            internal const string _480_XJS_1344K = "480-XJS-1344K";
            internal const string _480_XJS_1388 = "480-XJS-1388";
            internal const string _480_XJS_196 = "480-XJS-196";
            internal const string _480_XJS_847 = "480-XJS-847";
            /// <summary>
            /// XSG here against XJS in the neighbouring codes. The letter is part of the code
            /// string.
            /// </summary>
            internal const string _480_XSG_272 = "480-XSG-272";
            internal const string _4W928 = "4W928";
            /// <summary>
            /// Used by a Pigment entry in the UpdateIngredient block that the P901 subset lists.
            /// </summary>
            internal const string _50_BJS_10095 = "50-BJS-10095";
            internal const string _50_BJS_10151 = "50-BJS-10151";
            internal const string _50_CJS_10098 = "50-CJS-10098";
            internal const string _50_CJS_10149 = "50-CJS-10149";
            internal const string _50_CJS_10164 = "50-CJS-10164";
            internal const string _50_CJS_10170 = "50-CJS-10170";
            internal const string _50_CJS_1818 = "50-CJS-1818";
            internal const string _50_CJS_1823 = "50-CJS-1823";
            internal const string _50_CJS_1833 = "50-CJS-1833";
            internal const string _50_CJS_2167 = "50-CJS-2167";
            internal const string _50_CJS_2180 = "50-CJS-2180";
            internal const string _50_CJS_2185 = "50-CJS-2185";
            internal const string _50_CJS_2255 = "50-CJS-2255";
            /// <summary>
            /// Used by a Hardener entry in the AddIngredient block, as is _50_CSG_350 on the next
            /// line.
            /// </summary>
            internal const string _50_CSG_259 = "50-CSG-259";
            internal const string _50_CSG_350 = "50-CSG-350";
            /// <summary>
            /// The M or S after 50 in this name and in _50S_CJS_1467 comes straight from the code
            /// string. Both codes are Thinner entries in the update block.
            /// </summary>
            internal const string _50M_CJS_1462 = "50M-CJS-1462";
            internal const string _50_RJS_10154 = "50-RJS-10154";
            internal const string _50_RJS_10155 = "50-RJS-10155";
            internal const string _50S_CJS_1467 = "50S-CJS-1467";
            /// <summary>
            /// Differs from _50_XSG_285 on the next line by one letter. The two codes have
            /// different types in the AddIngredient block.
            /// </summary>
            internal const string _50_XS_285 = "50-XS-285";
            internal const string _50_XSG_285 = "50-XSG-285";
            /// <summary>
            /// Listed in the P901 SE subset array as the literal "5A033".
            /// </summary>
            internal const string _5A033 = "5A033";
            internal const string _5A056 = "5A056";
            internal const string _5A074 = "5A074";
            internal const string _5A100 = "5A100";
            internal const string _5A160 = "5A160";
            internal const string _5A205 = "5A205";
            internal const string _5A220 = "5A220";
            internal const string _5A242 = "5A242";
            internal const string _5A285 = "5A285";
            /// <summary>
            /// Used only by an AddIngredient Metallic entry. The code is in no subset array.
            /// </summary>
            internal const string _5A322 = "5A322";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A384 = "5A384";
            internal const string _5A389 = "5A389";
            internal const string _5A471 = "5A471";
            internal const string _5A484 = "5A484";
            internal const string _5A565 = "5A565";
            internal const string _5A582 = "5A582";
            /// <summary>
            /// The only Aluminium-labelled code added through AddIngredient. Its update-block
            /// counterparts are _5AG20 to _5AG25 and _5A968.
            /// </summary>
            internal const string _5A611 = "5A611";
            internal const string _5A676 = "5A676";
            internal const string _5A677 = "5A677";
            internal const string _5A678 = "5A678";
            internal const string _5A692 = "5A692";
            internal const string _5A704 = "5A704";
            internal const string _5A731 = "5A731";
            internal const string _5A746 = "5A746";
            internal const string _5A798 = "5A798";
            internal const string _5A803 = "5A803";
            internal const string _5A847 = "5A847";
            internal const string _5A861 = "5A861";
            internal const string _5A876 = "5A876";
            /// <summary>
            /// The last code set in InitializeIngredients and the last literal in the P901 SE
            /// array.
            /// </summary>
            internal const string _5A968 = "5A968";
            internal const string _5AA16 = "5AA16";
            internal const string _5AB21 = "5AB21";
            internal const string _5AB55 = "5AB55";
            internal const string _5AB58 = "5AB58";
            internal const string _5AB69 = "5AB69";
            internal const string _5AB92 = "5AB92";
            internal const string _5AC18 = "5AC18";
            internal const string _5AC41 = "5AC41";
            internal const string _5AC65 = "5AC65";
            internal const string _5AC80 = "5AC80";
            internal const string _5AC83 = "5AC83";
            internal const string _5AD18 = "5AD18";
            internal const string _5AD20 = "5AD20";
            internal const string _5AD21 = "5AD21";
            internal const string _5AD28 = "5AD28";
            internal const string _5AD30 = "5AD30";
            internal const string _5AD31 = "5AD31";
            internal const string _5AD32 = "5AD32";
            internal const string _5AD38 = "5AD38";
            internal const string _5AD50 = "5AD50";
            internal const string _5AD53 = "5AD53";
            internal const string _5AD62 = "5AD62";
            internal const string _5AD68 = "5AD68";
            internal const string _5AD71 = "5AD71";
            internal const string _5AD78 = "5AD78";
            internal const string _5AD83 = "5AD83";
            internal const string _5AE12 = "5AE12";
            internal const string _5AE19 = "5AE19";
            internal const string _5AE60 = "5AE60";
            internal const string _5AE62 = "5AE62";
            internal const string _5AE75 = "5AE75";
            internal const string _5AF16 = "5AF16";
            internal const string _5AF31 = "5AF31";
            internal const string _5AF32 = "5AF32";
            internal const string _5AF40 = "5AF40";
            internal const string _5AF62 = "5AF62";
            internal const string _5AF76 = "5AF76";
            /// <summary>
            /// _5AG20 to _5AG25 name five update-block metallics that share a label and all their
            /// values.
            /// </summary>
            internal const string _5AG20 = "5AG20";
            internal const string _5AG21 = "5AG21";
            internal const string _5AG22 = "5AG22";
            internal const string _5AG23 = "5AG23";
            internal const string _5AG25 = "5AG25";
            /// <summary>
            /// Used by an AddIngredient Metallic entry and listed in no subset.
            /// </summary>
            internal const string _5AG49 = "5AG49";
            /// <summary>
            /// Used by an AddIngredient ThreeCoat entry. _5P874 carries a similar label in the
            /// update block but is a separate code.
            /// </summary>
            internal const string _5P007 = "5P007";
            internal const string _5P009 = "5P009";
            internal const string _5P010 = "5P010";
            internal const string _5P014 = "5P014";
            internal const string _5P022 = "5P022";
            internal const string _5P023 = "5P023";
            internal const string _5P024 = "5P024";
            internal const string _5P027 = "5P027";
            internal const string _5P031 = "5P031";
            internal const string _5P038 = "5P038";
            internal const string _5P047 = "5P047";
            internal const string _5P048 = "5P048";
            internal const string _5P049 = "5P049";
            internal const string _5P056 = "5P056";
            internal const string _5P058 = "5P058";
            internal const string _5P059 = "5P059";
            internal const string _5P084 = "5P084";
            internal const string _5P085 = "5P085";
            internal const string _5P086 = "5P086";
            internal const string _5P101 = "5P101";
            internal const string _5P102 = "5P102";
            internal const string _5P103 = "5P103";
            internal const string _5P178 = "5P178";
            internal const string _5P190 = "5P190";
            internal const string _5P191 = "5P191";
            internal const string _5P214 = "5P214";
            internal const string _5P216 = "5P216";
            internal const string _5P246 = "5P246";
            internal const string _5P280 = "5P280";
            internal const string _5P296 = "5P296";
            internal const string _5P306 = "5P306";
            internal const string _5P329 = "5P329";
            internal const string _5P330 = "5P330";
            internal const string _5P332 = "5P332";
            internal const string _5P344 = "5P344";
            internal const string _5P349 = "5P349";
            internal const string _5P350 = "5P350";
            internal const string _5P395 = "5P395";
            internal const string _5P407 = "5P407";
            internal const string _5P439 = "5P439";
            internal const string _5P442 = "5P442";
            /// <summary>
            /// Used by the first AddIngredient ThreeCoat entry. The code is in no subset array.
            /// </summary>
            internal const string _5P474 = "5P474";
            internal const string _5P489 = "5P489";
            internal const string _5P512 = "5P512";
            internal const string _5P548 = "5P548";
            internal const string _5P552 = "5P552";
            internal const string _5P573 = "5P573";
            internal const string _5P618 = "5P618";
            internal const string _5P619 = "5P619";
            internal const string _5P644 = "5P644";
            internal const string _5P645 = "5P645";
            internal const string _5P646 = "5P646";
            internal const string _5P651 = "5P651";
            internal const string _5P652 = "5P652";
            internal const string _5P653 = "5P653";
            internal const string _5P654 = "5P654";
            internal const string _5P655 = "5P655";
            internal const string _5P665 = "5P665";
            internal const string _5P666 = "5P666";
            internal const string _5P667 = "5P667";
            internal const string _5P671 = "5P671";
            internal const string _5P672 = "5P672";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P679 = "5P679";
            internal const string _5P686 = "5P686";
            internal const string _5P688 = "5P688";
            internal const string _5P697 = "5P697";
            internal const string _5P698 = "5P698";
            internal const string _5P700 = "5P700";
            internal const string _5P701 = "5P701";
            internal const string _5P702 = "5P702";
            internal const string _5P708 = "5P708";
            internal const string _5P709 = "5P709";
            internal const string _5P711 = "5P711";
            internal const string _5P712 = "5P712";
            internal const string _5P713 = "5P713";
            internal const string _5P718 = "5P718";
            internal const string _5P750 = "5P750";
            internal const string _5P753 = "5P753";
            internal const string _5P754 = "5P754";
            internal const string _5P755 = "5P755";
            internal const string _5P757 = "5P757";
            internal const string _5P767 = "5P767";
            internal const string _5P772 = "5P772";
            internal const string _5P773 = "5P773";
            internal const string _5P775 = "5P775";
            internal const string _5P779 = "5P779";
            internal const string _5P782 = "5P782";
            internal const string _5P786 = "5P786";
            internal const string _5P800 = "5P800";
            internal const string _5P805 = "5P805";
            internal const string _5P806 = "5P806";
            internal const string _5P831 = "5P831";
            internal const string _5P838 = "5P838";
            internal const string _5P854 = "5P854";
            internal const string _5P874 = "5P874";
            internal const string _5P898 = "5P898";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            internal const string _5P931 = "5P931";
            internal const string _5P941 = "5P941";
            /// <summary>
            /// Listed in P901 SE, while _T003362, with the same label, is not.
            /// </summary>
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P989 = "5P989";
            internal const string _5P998 = "5P998";
            /// <summary>
            /// "5PA31" is in P901 SE only, and "5PA32" on the next line is in PD SE only.
            /// </summary>
            internal const string _5PA31 = "5PA31";
            internal const string _5PA32 = "5PA32";
            /// <summary>
            /// _5PB49 and _5PB59 are AddIngredient ThreeCoat codes that belong to no subset.
            /// </summary>
            internal const string _5PB49 = "5PB49";
            internal const string _5PB59 = "5PB59";
            /// <summary>
            /// One of the four nano-paste codes PD and PD SE list but the P901 subsets do not; the
            /// others are _5UC92, _5UC96 and _5UD03.
            /// </summary>
            internal const string _5UC90 = "5UC90";
            internal const string _5UC91 = "5UC91";
            internal const string _5UC92 = "5UC92";
            internal const string _5UC94 = "5UC94";
            internal const string _5UC95 = "5UC95";
            internal const string _5UC96 = "5UC96";
            internal const string _5UC98 = "5UC98";
            internal const string _5UC99 = "5UC99";
            internal const string _5UD01 = "5UD01";
            internal const string _5UD02 = "5UD02";
            internal const string _5UD03 = "5UD03";
            internal const string _5UD04 = "5UD04";
            /// <summary>
            /// Appears in all four subset arrays and as the second-to-last DefineSubset argument
            /// for P901 SE.
            /// </summary>
            internal const string _5UD05 = "5UD05";
            internal const string _5UE91 = "5UE91";
            internal const string _5UE93 = "5UE93";
            /// <summary>
            /// _5UF84 to _5UG01 name the thirteen AddIngredient pigments whose integers rise by
            /// ten.
            /// </summary>
            internal const string _5UF84 = "5UF84";
            internal const string _5UF85 = "5UF85";
            internal const string _5UF89 = "5UF89";
            internal const string _5UF90 = "5UF90";
            internal const string _5UF91 = "5UF91";
            internal const string _5UF92 = "5UF92";
            internal const string _5UF94 = "5UF94";
            internal const string _5UF95 = "5UF95";
            internal const string _5UF96 = "5UF96";
            internal const string _5UF97 = "5UF97";
            internal const string _5UF98 = "5UF98";
            internal const string _5UF99 = "5UF99";
            internal const string _5UG01 = "5UG01";
            /// <summary>
            /// Listed in both P901 and P901 SE.
            /// </summary>
            internal const string _5X888 = "5X888";
            internal const string _5XP36 = "5XP36";
            internal const string _5XP59 = "5XP59";
            internal const string _5XS38 = "5XS38";
            internal const string _5XT31 = "5XT31";
            internal const string _5XT49 = "5XT49";
            internal const string _6M013 = "6M013";
            internal const string _6M017 = "6M017";
            internal const string _6M018 = "6M018";
            internal const string _6M034 = "6M034";
            internal const string _6M101 = "6M101";
            internal const string _6M114 = "6M114";
            internal const string _6M150 = "6M150";
            internal const string _6M188 = "6M188";
            internal const string _6S085 = "6S085";
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            internal const string _6T265 = "6T265";
            /// <summary>
            /// _7E002 and _7E021 are AddIngredient codes, while _7E003 between them is set through
            /// UpdateIngredient.
            /// </summary>
            internal const string _7E002 = "7E002";
            internal const string _7E003 = "7E003";
            internal const string _7E021 = "7E021";
            /// <summary>
            /// Differs from _7E021 above only in one letter. The two codes name different entries.
            /// </summary>
            internal const string _7G021 = "7G021";
            internal const string _7M368 = "7M368";
            /// <summary>
            /// The A in 822A is part of the code. This constant is distinct from the plain 822
            /// codes below.
            /// </summary>
            internal const string _822A_CSG_078 = "822A-CSG-078";
            /// <summary>
            /// One of the 822AI codes that the P901 subset lists; _822AI_WJS_10749 is the other.
            /// </summary>
            internal const string _822AI_BJS_10750 = "822AI-BJS-10750";
            internal const string _822AI_WJS_10749 = "822AI-WJS-10749";
            internal const string _822_AJS_11845 = "822-AJS-11845";
            internal const string _822_AJS_11846 = "822-AJS-11846";
            internal const string _822_CJS_11004 = "822-CJS-11004";
            internal const string _822_CJS_11635 = "822-CJS-11635";
            internal const string _822_CJS_11649 = "822-CJS-11649";
            internal const string _822_CJS_12308 = "822-CJS-12308";
            internal const string _822_CJS_12559N = "822-CJS-12559N";
            internal const string _822_CJS_1269 = "822-CJS-1269";
            internal const string _822_CJS_13231 = "822-CJS-13231";
            /// <summary>
            /// The (J) in the code becomes _J_ at the end of the name.
            /// </summary>
            internal const string _822_CJS_1580_J_ = "822-CJS-1580(J)";
            internal const string _822_CJS_1607 = "822-CJS-1607";
            /// <summary>
            /// Used by an AddIngredient Thinner entry. _P822_CJS_60091 further down names a
            /// different code used by a Hardener entry.
            /// </summary>
            internal const string _822_CJS_60091 = "822-CJS-60091";
            internal const string _822_CJS_60575 = "822-CJS-60575";
            /// <summary>
            /// Pairs with _P822_CJS_60576 below. The P prefix is what separates the two codes.
            /// </summary>
            internal const string _822_CJS_60576 = "822-CJS-60576";
            internal const string _822_CJS_723_J_ = "822-CJS-723(J)";
            internal const string _822_CJS_8211 = "822-CJS-8211";
            internal const string _822_CJS_8212 = "822-CJS-8212";
            internal const string _822_CJS_8228 = "822-CJS-8228";
            internal const string _822_CJS_8229 = "822-CJS-8229";
            internal const string _822_CJS_8411 = "822-CJS-8411";
            internal const string _822_CJS_8736 = "822-CJS-8736";
            internal const string _822_CJS_8737 = "822-CJS-8737";
            internal const string _822_CJS_8955 = "822-CJS-8955";
            internal const string _822_CJS_8956 = "822-CJS-8956";
            internal const string _822_JJS_10362 = "822-JJS-10362";
            internal const string _822_JJS_11575 = "822-JJS-11575";
            internal const string _822_JJS_748 = "822-JJS-748";
            internal const string _822_RJS_11843 = "822-RJS-11843";
            internal const string _822_RJS_11844 = "822-RJS-11844";
            internal const string _824_CJS_655 = "824-CJS-655";
            internal const string _8B226 = "8B226";
            internal const string _8E609 = "8E609";
            internal const string _8H214 = "8H214";
            internal const string _8H282 = "8H282";
            internal const string _8HE01 = "8HE01";
            internal const string _8M254 = "8M254";
            internal const string _8S115 = "8S115";
            internal const string _8S391 = "8S391";
            internal const string _8U244 = "8U244";
            internal const string _8X220 = "8X220";
            /// <summary>
            /// The 901-prefixed codes in this group are the ones the P901 subset lists. Their
            /// P901-prefixed lookalikes further down are in no subset.
            /// </summary>
            internal const string _901_AJS_007 = "901-AJS-007";
            internal const string _901_AJS_072 = "901-AJS-072";
            internal const string _901_BJS_002 = "901-BJS-002";
            internal const string _901_RJS_013 = "901-RJS-013";
            /// <summary>
            /// Used by an AddIngredient Pigment entry. Unlike its 901 neighbours, this code is
            /// absent from the P901 subset.
            /// </summary>
            internal const string _901_RJS_018 = "901-RJS-018";
            internal const string _901_RJS_062 = "901-RJS-062";
            internal const string _901_WJS_071 = "901-WJS-071";
            internal const string _901_WJS_075 = "901-WJS-075";
            internal const string _901_YJS_011 = "901-YJS-011";
            internal const string _901_YJS_035 = "901-YJS-035";
            internal const string _970_CJS_10134 = "970-CJS-10134";
            internal const string _970_CJS_10135 = "970-CJS-10135";
            internal const string _970_CJS_10148 = "970-CJS-10148";
            internal const string _970_CJS_277 = "970-CJS-277";
            internal const string _970_CJS_288 = "970-CJS-288";
            internal const string _970_CJS_520 = "970-CJS-520";
            internal const string _970_CJS_521 = "970-CJS-521";
            /// <summary>
            /// The (R) in the code becomes _R_ at the end of the name.
            /// </summary>
            internal const string _970_CJS_552_R_ = "970-CJS-552(R)";
            internal const string _970_CJS_6362 = "970-CJS-6362";
            internal const string _970_CJS_6363 = "970-CJS-6363";
            /// <summary>
            /// The trailing X here and in _970_CJS_6500X on the next line is part of the code
            /// string.
            /// </summary>
            internal const string _970_CJS_6371X = "970-CJS-6371X";
            internal const string _970_CJS_6500X = "970-CJS-6500X";
            internal const string _970_CJS_6602 = "970-CJS-6602";
            internal const string _970_CJS_6603 = "970-CJS-6603";
            internal const string _970_CJS_6604 = "970-CJS-6604";
            internal const string _970_CJS_662 = "970-CJS-662";
            internal const string _970_CJS_6633 = "970-CJS-6633";
            internal const string _970_CJS_6634 = "970-CJS-6634";
            internal const string _970_CJS_6720 = "970-CJS-6720";
            /// <summary>
            /// The trailing S here and in _970_CJS_6726S on the next line is part of the code
            /// string.
            /// </summary>
            internal const string _970_CJS_6725S = "970-CJS-6725S";
            internal const string _970_CJS_6726S = "970-CJS-6726S";
            internal const string _970_CJS_6863 = "970-CJS-6863";
            internal const string _970_CJS_6864 = "970-CJS-6864";
            internal const string _970_CJS_6888 = "970-CJS-6888";
            internal const string _970_CJS_6889 = "970-CJS-6889";
            internal const string _970_CJS_7051 = "970-CJS-7051";
            internal const string _970M_CJS_6251 = "970M-CJS-6251";
            internal const string _970M_CJS_6252 = "970M-CJS-6252";
            /// <summary>
            /// The letters H and N in this code are kept in the name as written.
            /// </summary>
            internal const string _H822N_CJS_724 = "H822N-CJS-724";
            /// <summary>
            /// Names the only entry whose tenth IngredientInfo value is nonzero.
            /// </summary>
            internal const string _P50_CDG_2410 = "P50-CDG-2410";
            /// <summary>
            /// The last literal in the P901 subset array.
            /// </summary>
            internal const string _P50_WJS_1679 = "P50-WJS-1679";
            internal const string _P822_CJS_60090 = "P822-CJS-60090";
            internal const string _P822_CJS_60091 = "P822-CJS-60091";
            internal const string _P822_CJS_60576 = "P822-CJS-60576";
            /// <summary>
            /// From here to _P901_YJS_070, these constants name UpdateIngredient pigments that no
            /// subset array lists.
            /// </summary>
            internal const string _P901_AJS_001 = "P901-AJS-001";
            internal const string _P901_AJS_005 = "P901-AJS-005";
            internal const string _P901_AJS_007 = "P901-AJS-007";
            internal const string _P901_AJS_061 = "P901-AJS-061";
            internal const string _P901_AJS_072 = "P901-AJS-072";
            internal const string _P901_BJS_002 = "P901-BJS-002";
            internal const string _P901_RJS_012 = "P901-RJS-012";
            internal const string _P901_RJS_013 = "P901-RJS-013";
            internal const string _P901_RJS_015 = "P901-RJS-015";
            internal const string _P901_RJS_016 = "P901-RJS-016";
            internal const string _P901_RJS_018 = "P901-RJS-018";
            internal const string _P901_RJS_062 = "P901-RJS-062";
            internal const string _P901_WJS_071 = "P901-WJS-071";
            internal const string _P901_WJS_075 = "P901-WJS-075";
            internal const string _P901_YJS_011 = "P901-YJS-011";
            internal const string _P901_YJS_035 = "P901-YJS-035";
            internal const string _P901_YJS_069 = "P901-YJS-069";
            internal const string _P901_YJS_070 = "P901-YJS-070";
            /// <summary>
            /// Used by a Hardener entry in the AddIngredient block, as is _P970_CJS_7157LM on the
            /// next line.
            /// </summary>
            internal const string _P970_CJS_7156LM = "P970-CJS-7156LM";
            internal const string _P970_CJS_7157LM = "P970-CJS-7157LM";
            /// <summary>
            /// Listed in P901 only. The PD subsets take the 02-series PDS5 codes instead.
            /// </summary>
            internal const string _PDS5B_01119_J_ = "PDS5B-01119(J)";
            /// <summary>
            /// The last literal in both the PD and PD SE arrays.
            /// </summary>
            internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
            internal const string _PDS5B_02051_J_ = "PDS5B-02051(J)";
            internal const string _PDS5D_02061_J_ = "PDS5D-02061(J)";
            internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
            internal const string _PDS5D_02066_J_ = "PDS5D-02066(J)";
            internal const string _PDS5G_01121_J_ = "PDS5G-01121(J)";
            internal const string _PDS5G_02031_J_ = "PDS5G-02031(J)";
            internal const string _PDS5G_02032_J_ = "PDS5G-02032(J)";
            internal const string _PDS5G_02035_J_ = "PDS5G-02035(J)";
            internal const string _PDS5G_02039_J_ = "PDS5G-02039(J)";
            internal const string _PDS5R_01118_J_ = "PDS5R-01118(J)";
            internal const string _PDS5R_02011_J_ = "PDS5R-02011(J)";
            internal const string _PDS5R_02012_J_ = "PDS5R-02012(J)";
            internal const string _PDS5R_02015_J_ = "PDS5R-02015(J)";
            internal const string _PDS5R_02016_J_ = "PDS5R-02016(J)";
            internal const string _PDS5R_02017_J_ = "PDS5R-02017(J)";
            internal const string _PDS5R_02018_J_ = "PDS5R-02018(J)";
            internal const string _PDS5R_02062_J_ = "PDS5R-02062(J)";
            internal const string _PDS5R_02063_J_ = "PDS5R-02063(J)";
            internal const string _PDS5S_02021_J_ = "PDS5S-02021(J)";
            /// <summary>
            /// Passed as the last DefineSubset argument for PD, P901 and PD SE.
            /// </summary>
            internal const string _PDS5T_02005_J_ = "PDS5T-02005(J)";
            internal const string _PDS5Z_01131_J_ = "PDS5Z-01131(J)";
            /// <summary>
            /// Passed as the second-to-last DefineSubset argument for PD, P901 and PD SE.
            /// </summary>
            internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
            /// <summary>
            /// The leading Q is part of the code. The name keeps it after the underscore that every
            /// name in this class starts with.
            /// </summary>
            internal const string _Q480_XJS_469 = "Q480-XJS-469";
            /// <summary>
            /// A code without hyphens, used by an AddIngredient ThreeCoat entry and listed in no
            /// subset.
            /// </summary>
            internal const string _T003362 = "T003362";
            /// <summary>
            /// The leading W here and in _W824_CJS_277 below is part of each code string.
            /// </summary>
            internal const string _W822_JJS_972 = "W822-JJS-972";
            internal const string _W824_CJS_277 = "W824-CJS-277";
        }
    }
}

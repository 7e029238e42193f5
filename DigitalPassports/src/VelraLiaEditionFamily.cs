/*
 * Loads an embedded binary resource once into a static byte array and moves its contents six bytes
 * toward the front. It then builds each family instance from that array and fills the family's
 * ingredient table with fixed entries. The static constructor runs before any instance exists, so
 * every constructor call finds ProductStream filled. Each instance passes the base ProductFamily a
 * DecodeContext over its own MemoryStream, and every one of those streams wraps the same array.
 * The constructor also registers a formulation-settings service. InitializeIngredients adds each
 * entry under a code string, and the nested Toners class holds those code strings as named
 * constants for use elsewhere in the assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Handles access to resources data contained in Fractal.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class VelraLiaEditionFamily : ProductFamily
    {
        /// <summary>
        /// Holds the whole resource after the static constructor has shifted it. It is the only
        /// state shared across instances. Each instance wraps this array in a new MemoryStream,
        /// which uses the array itself as its buffer rather than a copy, so all instances read the
        /// same bytes from their own independent positions. The field is assigned only in the
        /// static constructor, which the readonly modifier enforces.
        /// </summary>
        private static readonly byte[] ProductStream;
        /// <summary>
        /// The runtime runs this once, before the first instance is created or any static member is
        /// used. If it throws, the exception reaches the caller wrapped in a
        /// TypeInitializationException, and every later use of the class fails the same way for the
        /// life of the application domain. A resource shorter than eight bytes gives Array.Copy a
        /// negative length, which makes it throw ArgumentOutOfRangeException and fails the type the
        /// same way.
        /// </summary>
        static VelraLiaEditionFamily()
        {
            // Passed verbatim to GetManifestResourceStream, which compares names case-sensitively.
            // Renaming or moving the embedded resource without changing this string makes the
            // lookup return null, so the exception below is thrown during type initialization.
            const string resourceFilename = "1513.product";
            // GetExecutingAssembly returns the assembly that contains this class, so the resource
            // must be embedded in this same assembly. The using block disposes the resource stream
            // once the bytes are copied, because only ProductStream is used afterwards.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceFilename))
            {
                // GetManifestResourceStream reports a missing resource by returning null rather
                // than throwing. Without this check, the stream.Length call below would fail with
                // a NullReferenceException that does not name the resource.
                if (stream == null)
                {
                    // The message is built with string.Format so that it carries the resource name
                    // that was looked up. That is the detail needed when the name and the embedded
                    // resource disagree.
                    throw new ProductProfileInitializationException
                        (string.Format("Cannot locate K&S data product file in assembly resource with name {0}.",
                                        resourceFilename));
                }

                // copy entire file into full memory blob
                ProductStream = new byte[stream.Length];
                // The buffer is sized from stream.Length and filled from offset 0, so before the
                // shift the array matches the resource byte for byte. In the shift that follows,
                // Array.Copy treats overlapping ranges in one array as if the source were copied
                // first, so moving bytes to a lower index does not overwrite data that has not
                // been read yet. Worked example: for a 20-byte resource, bytes 8 to 19 land at 2
                // to 13, bytes 0 and 1 are untouched, bytes 14 to 19 keep their earlier values,
                // and the length stays 20.
                stream.Read(ProductStream, 0, ProductStream.Length);

                // shift from position to position + 6 ==> this avoids an unaligned pointer within begin of ProductStream
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly (or one it grants access) can create the family.
        /// The number, display name and short code pass straight to ProductFamily, and their
        /// meaning is set there. The DecodeContext gets a fresh MemoryStream that starts at
        /// position 0 over the shared ProductStream array. Instances therefore differ only in their
        /// read position, not in their data.
        /// </summary>
        internal VelraLiaEditionFamily()
            : base(1513, "VelraLia Edition Family", "CSEPF",
                   new DecodeContext(new MemoryStream(ProductStream)))
        {
            // C# runs the base constructor first, so this registration happens only after
            // ProductFamily has finished its own setup. The call pairs the IFormulationSettings
            // interface with VelraLiaEditionFamilyFormulationSettings as its type arguments.
            // Substituting another settings type here changes what that registration points to for
            // this family only.
            RegisterServiceByType<IFormulationSettings, VelraLiaEditionFamilyFormulationSettings>();
        }

        /// <summary>
        /// Every entry is added through AddIngredient, with the key string first and an
        /// IngredientInfo second. The IngredientInfo arguments are, in order: the ingredient type,
        /// a decimal number, a colour group, availability, an integer, a flag, four zeros, the
        /// value 1 and a description text. Every call in this method passes Availability.All,
        /// false, the four zeros and 1. Entries therefore differ only in key, type, decimal, colour
        /// group, integer and description.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The integer argument rises strictly from one entry to the next down the whole
            // method, starting at 31847 here and ending at 34703 in the last entry. There are gaps
            // along the way, such as 31850 to 31858 and 31963 to 32294. Nothing in this class
            // checks that ordering, so it holds only while new entries are added in the same
            // manner.
            this.AddIngredient("96111", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Medium, Availability.All, 31847, false, 0, 0, 0, 0,
                1, "MERCK SAMPLE"
            ));
            // Every Water entry in this method uses ColorGroup.Clear, starting with this one, and
            // every Monomer entry does the same. Within this list, the colour group for those two
            // types is therefore fixed, and only the decimal value and the integer set them apart.
            this.AddIngredient("7E008", new IngredientInfo(
                IngredientType.Water,
                0.87, ColorGroup.Clear, Availability.All, 31848, false, 0, 0, 0, 0,
                1, "ISOBUTYL ACETATE"
            ));
            this.AddIngredient("7E021", new IngredientInfo(
                IngredientType.Water,
                0.87, ColorGroup.Clear, Availability.All, 31849, false, 0, 0, 0, 0,
                1, "ISO PROPYL ACETATE"
            ));
            // Keys take several shapes: plain digits, five-character codes and long hyphenated
            // codes like this one. AddIngredient receives them exactly as written, so hyphens,
            // parentheses and letter case are part of the key, and callers must reproduce them
            // exactly.
            this.AddIngredient("50AI-VJS-1984", new IngredientInfo(
                IngredientType.Binder,
                0.97, ColorGroup.Cyan, Availability.All, 31850, false, 0, 0, 0, 0,
                1, "GU VIOLET PASTE"
            ));
            // Every Additive entry in this method uses ColorGroup.Unknown, beginning with this
            // one. Unknown is not limited to Additive, though: the Pearl entries TC-6010 and
            // SC-035 near the end use it too. The type and the colour group are two independent
            // arguments, and neither is derived from the other.
            this.AddIngredient("5A220", new IngredientInfo(
                IngredientType.Additive,
                1.46, ColorGroup.Unknown, Availability.All, 31858, false, 0, 0, 0, 0,
                1, "DONGLIANG PREMIER AS-2319"
            ));
            // Pearl entries carry the largest decimal values in the list. This one is 3.9, and the
            // highest is 4.5 at DDYH-143. Water and Binder entries sit mostly around 1, down to
            // 0.85 at TD0T0200001, so the decimal does not stay in one band across types.
            this.AddIngredient("5A676", new IngredientInfo(
                IngredientType.Pearl,
                3.9, ColorGroup.Blue, Availability.All, 31859, false, 0, 0, 0, 0,
                1, "XIRALLIC T60-10SW"
            ));
            this.AddIngredient("5A677", new IngredientInfo(
                IngredientType.Pearl,
                4, ColorGroup.Yellow, Availability.All, 31860, false, 0, 0, 0, 0,
                1, "FWD101 BRILLIANT PEARL"
            ));
            this.AddIngredient("5A704", new IngredientInfo(
                IngredientType.Pearl,
                1.46, ColorGroup.Red, Availability.All, 31861, false, 0, 0, 0, 0,
                1, "XIRALLIC T60-23 SW GALAXY BLUE"
            ));
            this.AddIngredient("5AB58", new IngredientInfo(
                IngredientType.Additive,
                1.43, ColorGroup.Unknown, Availability.All, 31862, false, 0, 0, 0, 0,
                1, "DONGLIANG ES-1008"
            ));
            this.AddIngredient("5AC65", new IngredientInfo(
                IngredientType.Additive,
                1.04, ColorGroup.Unknown, Availability.All, 31863, false, 0, 0, 0, 0,
                1, "DECOMET 2104-10"
            ));
            this.AddIngredient("5AC80", new IngredientInfo(
                IngredientType.Additive,
                0.9, ColorGroup.Unknown, Availability.All, 31864, false, 0, 0, 0, 0,
                1, "METALURE L-51007 MA"
            ));
            this.AddIngredient("5AD14", new IngredientInfo(
                IngredientType.Additive,
                1.55, ColorGroup.Unknown, Availability.All, 31865, false, 0, 0, 0, 0,
                1, "TX 656"
            ));
            this.AddIngredient("5AD43", new IngredientInfo(
                IngredientType.Additive,
                1.2, ColorGroup.Unknown, Availability.All, 31866, false, 0, 0, 0, 0,
                1, "MEOXAL F120-58 CWT WAHIBA ORANGE"
            ));
            this.AddIngredient("5AD71", new IngredientInfo(
                IngredientType.Additive,
                1.6, ColorGroup.Unknown, Availability.All, 31867, false, 0, 0, 0, 0,
                1, "FD-5060"
            ));
            this.AddIngredient("5AD94", new IngredientInfo(
                IngredientType.Additive,
                1.6, ColorGroup.Unknown, Availability.All, 31868, false, 0, 0, 0, 0,
                1, "ALUSTAR 9400"
            ));
            this.AddIngredient("5AE12", new IngredientInfo(
                IngredientType.Additive,
                1.74, ColorGroup.Unknown, Availability.All, 31869, false, 0, 0, 0, 0,
                1, "SILBERLINE SFB-9012"
            ));
            this.AddIngredient("5AE75", new IngredientInfo(
                IngredientType.Additive,
                1.4, ColorGroup.Unknown, Availability.All, 31870, false, 0, 0, 0, 0,
                1, "ALUMINIUM PIGMENT PASTE JS-866"
            ));
            this.AddIngredient("5AF59", new IngredientInfo(
                IngredientType.Additive,
                1.47, ColorGroup.Unknown, Availability.All, 31871, false, 0, 0, 0, 0,
                1, "ZX2602"
            ));
            this.AddIngredient("5AG30", new IngredientInfo(
                IngredientType.Additive,
                1.54, ColorGroup.Unknown, Availability.All, 31872, false, 0, 0, 0, 0,
                1, "ALUMINIUM PASTE L60218"
            ));
            // Every key beginning with 5P in this method is registered as Pearl, so prefix and
            // type agree throughout this list. The type still comes only from the IngredientType
            // argument, not from the key text, so a new 5P key could be given any type.
            this.AddIngredient("5P009", new IngredientInfo(
                IngredientType.Pearl,
                3.3, ColorGroup.GreenPurple, Availability.All, 31873, false, 0, 0, 0, 0,
                1, "IRIODIN 9504 RED WR"
            ));
            this.AddIngredient("5P010", new IngredientInfo(
                IngredientType.Pearl,
                3.1, ColorGroup.Yellow, Availability.All, 31874, false, 0, 0, 0, 0,
                1, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"
            ));
            this.AddIngredient("5P023", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.GreenPurple, Availability.All, 31875, false, 0, 0, 0, 0,
                1, "IRIODIN 9502 RED-BROWN WR"
            ));
            this.AddIngredient("5P024", new IngredientInfo(
                IngredientType.Pearl,
                3, ColorGroup.Medium, Availability.All, 31876, false, 0, 0, 0, 0,
                1, "IRIODIN 9103 STERLING SILVER WR"
            ));
            this.AddIngredient("5P026", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Red, Availability.All, 31877, false, 0, 0, 0, 0,
                1, "IRIODIN 9440 COLIBRI BLUE-GREEN WR"
            ));
            this.AddIngredient("5P059", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Yellow, Availability.All, 31878, false, 0, 0, 0, 0,
                1, "IRIODIN 9303 ROYAL GOLD WR"
            ));
            this.AddIngredient("5P086", new IngredientInfo(
                IngredientType.Pearl,
                3, ColorGroup.Blue, Availability.All, 31879, false, 0, 0, 0, 0,
                1, "IRIODIN 9602 WRII"
            ));
            this.AddIngredient("5P103", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Orange, Availability.All, 31880, false, 0, 0, 0, 0,
                1, "IRIODIN 9217 RUTILE COPPER PERL WR"
            ));
            this.AddIngredient("5P104", new IngredientInfo(
                IngredientType.Pearl,
                3.7, ColorGroup.GreenPurple, Availability.All, 31881, false, 0, 0, 0, 0,
                1, "IRIODIN 9525 RED-VIOLET SATIN WRII"
            ));
            this.AddIngredient("5P124", new IngredientInfo(
                IngredientType.Pearl,
                3.4, ColorGroup.GreenPurple, Availability.All, 31882, false, 0, 0, 0, 0,
                1, "IRIODIN 504 RED"
            ));
            this.AddIngredient("5P189", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Orange, Availability.All, 31883, false, 0, 0, 0, 0,
                1, "IRIODIN 522 RED-BROWN SATIN"
            ));
            // Values such as 3.592 here, or 1.062 and 0.871 further down, carry three decimals
            // where most carry one or two. All are double literals, so a value like 0.87 is stored
            // as the nearest binary double rather than exactly.
            this.AddIngredient("5P214", new IngredientInfo(
                IngredientType.Pearl,
                3.592, ColorGroup.Dark, Availability.All, 31884, false, 0, 0, 0, 0,
                1, "IRIODIN 600 BLACK MICA"
            ));
            this.AddIngredient("5P216", new IngredientInfo(
                IngredientType.Pearl,
                3.25, ColorGroup.Red, Availability.All, 31885, false, 0, 0, 0, 0,
                1, "PYRISMA T40-23 SW BLUE"
            ));
            this.AddIngredient("5P246", new IngredientInfo(
                IngredientType.Pearl,
                2.9, ColorGroup.Blue, Availability.All, 31886, false, 0, 0, 0, 0,
                1, "IRIODIN 9605 BLUE SHADE SILVER SW"
            ));
            this.AddIngredient("5P280", new IngredientInfo(
                IngredientType.Pearl,
                2.9, ColorGroup.Yellow, Availability.All, 31887, false, 0, 0, 0, 0,
                1, "IRIODIN 9307 STAR GOLD SW"
            ));
            this.AddIngredient("5P292", new IngredientInfo(
                IngredientType.Pearl,
                3.4, ColorGroup.Green, Availability.All, 31888, false, 0, 0, 0, 0,
                1, "IRIODIN 9444 MOSS GREEN SW"
            ));
            this.AddIngredient("5P330", new IngredientInfo(
                IngredientType.Pearl,
                2.9, ColorGroup.Blue, Availability.All, 31889, false, 0, 0, 0, 0,
                1, "IRIODIN 9602 SW SILVER-GREY"
            ));
            this.AddIngredient("5P523", new IngredientInfo(
                IngredientType.Pearl,
                2.8, ColorGroup.Green, Availability.All, 31890, false, 0, 0, 0, 0,
                1, "COLORSTREAM T20-03 WNT TROPIC SUNRISE"
            ));
            this.AddIngredient("5P593", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Medium, Availability.All, 31891, false, 0, 0, 0, 0,
                1, "A-903S AUTOMOTIVE SUPER WHITE"
            ));
            this.AddIngredient("5P614", new IngredientInfo(
                IngredientType.Pearl,
                2.4, ColorGroup.Green, Availability.All, 31892, false, 0, 0, 0, 0,
                1, "COLOR STREAM AUTUMN MYSTERY T20-04"
            ));
            this.AddIngredient("5P618", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Turquoise, Availability.All, 31893, false, 0, 0, 0, 0,
                1, "PYRISMA T40-25 SW TURQUOISE"
            ));
            this.AddIngredient("5P619", new IngredientInfo(
                IngredientType.Pearl,
                3.35, ColorGroup.Red, Availability.All, 31894, false, 0, 0, 0, 0,
                1, "PYRISMA T40-27 SW INDIGO"
            ));
            this.AddIngredient("5P658", new IngredientInfo(
                IngredientType.Pearl,
                3.25, ColorGroup.Medium, Availability.All, 31895, false, 0, 0, 0, 0,
                1, "REFLEX RUTILE FINE R-901D"
            ));
            this.AddIngredient("5P663", new IngredientInfo(
                IngredientType.Pearl,
                2.5, ColorGroup.Medium, Availability.All, 31896, false, 0, 0, 0, 0,
                1, "MIRAVAL 95411 WR"
            ));
            this.AddIngredient("5P776", new IngredientInfo(
                IngredientType.Pearl,
                3.45, ColorGroup.Medium, Availability.All, 31897, false, 0, 0, 0, 0,
                1, "REFLEX RUTILE MICRO WHITE R-901F"
            ));
            this.AddIngredient("5P780", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Yellow, Availability.All, 31898, false, 0, 0, 0, 0,
                1, "REFLEX SPARKLE GOLD R-601E"
            ));
            this.AddIngredient("5P838", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.GreenCyan, Availability.All, 31899, false, 0, 0, 0, 0,
                1, "PYRISMA M40-58 SW AMBERCUP ORANGE"
            ));
            this.AddIngredient("5P922", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Medium, Availability.All, 31900, false, 0, 0, 0, 0,
                1, "REFLEX SPLENDOR WHITE R-901K"
            ));
            this.AddIngredient("5P949", new IngredientInfo(
                IngredientType.Pearl,
                3.25, ColorGroup.Red, Availability.All, 31901, false, 0, 0, 0, 0,
                1, "REFLEX FINE BLUE PEARL RC-7881D"
            ));
            this.AddIngredient("5P950", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Medium, Availability.All, 31902, false, 0, 0, 0, 0,
                1, "CHAOS FINE WHITE C-900D"
            ));
            this.AddIngredient("5P954", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Medium, Availability.All, 31903, false, 0, 0, 0, 0,
                1, "REFLEX DAZZLING STANDARD R-900S"
            ));
            this.AddIngredient("5P965", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Medium, Availability.All, 31904, false, 0, 0, 0, 0,
                1, "REFLEX GLITTER PEARL R-900E"
            ));
            this.AddIngredient("5P983", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Medium, Availability.All, 31905, false, 0, 0, 0, 0,
                1, "CHAOS SPLENDOR WHITE C-901K"
            ));
            // Every key beginning with 5U in this method is registered as Binder, from 5UC91
            // through 5UE91 and the 5UD5x and 5UD60 entries added later. Their colour groups vary
            // entry by entry, so the prefix fixes nothing beyond the type.
            this.AddIngredient("5UC91", new IngredientInfo(
                IngredientType.Binder,
                1.01, ColorGroup.Yellow, Availability.All, 31906, false, 0, 0, 0, 0,
                1, "YELLOW 8213"
            ));
            this.AddIngredient("5UC95", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.GreenPurple, Availability.All, 31907, false, 0, 0, 0, 0,
                1, "RED 8659"
            ));
            this.AddIngredient("5UC96", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.GreenPurple, Availability.All, 31908, false, 0, 0, 0, 0,
                1, "RED8649"
            ));
            this.AddIngredient("5UC98", new IngredientInfo(
                IngredientType.Binder,
                1, ColorGroup.GreenPurple, Availability.All, 31909, false, 0, 0, 0, 0,
                1, "RED 8681"
            ));
            this.AddIngredient("5UC99", new IngredientInfo(
                IngredientType.Binder,
                0.96, ColorGroup.Cyan, Availability.All, 31910, false, 0, 0, 0, 0,
                1, "PURPLE 8730"
            ));
            this.AddIngredient("5UD01", new IngredientInfo(
                IngredientType.Binder,
                0.96, ColorGroup.GreenCyan, Availability.All, 31911, false, 0, 0, 0, 0,
                1, "ORANGE 8228"
            ));
            this.AddIngredient("5UD03", new IngredientInfo(
                IngredientType.Binder,
                1, ColorGroup.Red, Availability.All, 31912, false, 0, 0, 0, 0,
                1, "BLUE 8733"
            ));
            this.AddIngredient("5UD04", new IngredientInfo(
                IngredientType.Binder,
                1.1, ColorGroup.Red, Availability.All, 31913, false, 0, 0, 0, 0,
                1, "BLUE 8633"
            ));
            this.AddIngredient("5UD05", new IngredientInfo(
                IngredientType.Binder,
                0.99, ColorGroup.Dark, Availability.All, 31914, false, 0, 0, 0, 0,
                1, "BLACK 8520"
            ));
            this.AddIngredient("5UD21", new IngredientInfo(
                IngredientType.Binder,
                1, ColorGroup.Dark, Availability.All, 31915, false, 0, 0, 0, 0,
                1, "SSAP BLACK B-780"
            ));
            this.AddIngredient("5UD22", new IngredientInfo(
                IngredientType.Binder,
                1.03, ColorGroup.Red, Availability.All, 31916, false, 0, 0, 0, 0,
                1, "SSAP BLUE 295 DC"
            ));
            this.AddIngredient("5UD23", new IngredientInfo(
                IngredientType.Binder,
                1, ColorGroup.GreenCyan, Availability.All, 31917, false, 0, 0, 0, 0,
                1, "SSAP ORANGE 470"
            ));
            this.AddIngredient("5UD52", new IngredientInfo(
                IngredientType.Binder,
                1.03, ColorGroup.GreenPurple, Availability.All, 31918, false, 0, 0, 0, 0,
                1, "SSAP RED 630 H DC"
            ));
            this.AddIngredient("5UD55", new IngredientInfo(
                IngredientType.Binder,
                1, ColorGroup.Yellow, Availability.All, 31919, false, 0, 0, 0, 0,
                1, "SSAP YELLOW 170 DC"
            ));
            this.AddIngredient("5UD57", new IngredientInfo(
                IngredientType.Binder,
                1.03, ColorGroup.GreenPurple, Availability.All, 31920, false, 0, 0, 0, 0,
                1, "SSAP PINK 127 DC"
            ));
            this.AddIngredient("5UD59", new IngredientInfo(
                IngredientType.Binder,
                1.03, ColorGroup.Medium, Availability.All, 31921, false, 0, 0, 0, 0,
                1, "SSAP WHITE 320"
            ));
            this.AddIngredient("5UD61", new IngredientInfo(
                IngredientType.Binder,
                1.03, ColorGroup.Dark, Availability.All, 31922, false, 0, 0, 0, 0,
                1, "SSAP BLACK 790"
            ));
            this.AddIngredient("5UD62", new IngredientInfo(
                IngredientType.Binder,
                1.03, ColorGroup.Red, Availability.All, 31923, false, 0, 0, 0, 0,
                1, "SSAP BLUE 280"
            ));
            this.AddIngredient("5UE91", new IngredientInfo(
                IngredientType.Binder,
                1.13, ColorGroup.GreenPurple, Availability.All, 31924, false, 0, 0, 0, 0,
                1, "RED10679F"
            ));
            // Keys with the 5X prefix are not uniform. This entry and most others are Binder, but
            // 5XF64 a few entries below is Pearl. A shared prefix is therefore no guide to the
            // type argument.
            this.AddIngredient("5X888", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.Medium, Availability.All, 31925, false, 0, 0, 0, 0,
                1, "NSP-CZ051(D) WHITE"
            ));
            this.AddIngredient("5XA23", new IngredientInfo(
                IngredientType.Binder,
                1.03, ColorGroup.Cyan, Availability.All, 31926, false, 0, 0, 0, 0,
                1, "NSP-CZ704(D) VIOLET"
            ));
            // Unlike the 5X Binder entries around it, this one is Pearl, with 1.8 as its decimal
            // value. That is far below the roughly 3 used by most Pearl entries, which shows the
            // decimal is set per entry and not per type.
            this.AddIngredient("5XF64", new IngredientInfo(
                IngredientType.Pearl,
                1.8, ColorGroup.Medium, Availability.All, 31927, false, 0, 0, 0, 0,
                1, "BI-FLAIR 84"
            ));
            this.AddIngredient("5Z065", new IngredientInfo(
                IngredientType.Binder,
                0.98, ColorGroup.Dark, Availability.All, 31928, false, 0, 0, 0, 0,
                1, "DECOSOFT DEEP BLACK 30"
            ));
            // 6M101 is Water with ColorGroup.Clear, while 6M150 near the end of the method is
            // Binder with ColorGroup.Medium. Two keys can share a prefix and still differ in every
            // type-related argument.
            this.AddIngredient("6M101", new IngredientInfo(
                IngredientType.Water,
                0.86, ColorGroup.Clear, Availability.All, 31929, false, 0, 0, 0, 0,
                1, "PROPYLTEX 270S"
            ));
            this.AddIngredient("6S085", new IngredientInfo(
                IngredientType.Water,
                1.98, ColorGroup.Clear, Availability.All, 31930, false, 0, 0, 0, 0,
                1, "NIPSIL E-220A"
            ));
            this.AddIngredient("7G004", new IngredientInfo(
                IngredientType.Water,
                1.01, ColorGroup.Clear, Availability.All, 31931, false, 0, 0, 0, 0,
                1, "GLYCOL ETHER EB/BUTYL CELLOSOLVE"
            ));
            this.AddIngredient("7M231", new IngredientInfo(
                IngredientType.Water,
                0.9, ColorGroup.Clear, Availability.All, 31932, false, 0, 0, 0, 0,
                1, "IRIODIN 9522 RED-BROWN SATIN WR"
            ));
            this.AddIngredient("7M368", new IngredientInfo(
                IngredientType.Water,
                0.92, ColorGroup.Clear, Availability.All, 31933, false, 0, 0, 0, 0,
                1, "RAC SR-100"
            ));
            // This entry and the next share one description text while having different keys,
            // colour groups and integers. Many other descriptions repeat in the same way. Only the
            // key passed to AddIngredient tells these entries apart, so code that searches by
            // description can match more than one.
            this.AddIngredient("B542", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Red, Availability.All, 31934, false, 0, 0, 0, 0,
                1, "ECKART SAMPLE"
            ));
            this.AddIngredient("E241", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Medium, Availability.All, 31935, false, 0, 0, 0, 0,
                1, "ECKART SAMPLE"
            ));
            this.AddIngredient("FB-203", new IngredientInfo(
                IngredientType.Additive,
                1.5, ColorGroup.Unknown, Availability.All, 31936, false, 0, 0, 0, 0,
                1, "UKSEUNG SAMPLE"
            ));
            this.AddIngredient("GR20-X", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Green, Availability.All, 31937, false, 0, 0, 0, 0,
                1, "DONGYANG SAMPLE"
            ));
            this.AddIngredient("M260-60", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Blue, Availability.All, 31938, false, 0, 0, 0, 0,
                1, "MERCK SAMPLE"
            ));
            this.AddIngredient("P480AI-XTJ-1606", new IngredientInfo(
                IngredientType.Water,
                0.86, ColorGroup.Clear, Availability.All, 31939, false, 0, 0, 0, 0,
                1, "TX-F SOLVENT"
            ));
            // This is the first Monomer entry. Like every Monomer entry in the method, it uses
            // ColorGroup.Clear, and its decimal values stay between 0.88 and 1.
            this.AddIngredient("P50-CTJ-2190", new IngredientInfo(
                IngredientType.Monomer,
                0.91, ColorGroup.Clear, Availability.All, 31940, false, 0, 0, 0, 0,
                1, "BASECOAT CLEAR"
            ));
            this.AddIngredient("P50KA-ZTJ-1768", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.Blue, Availability.All, 31941, false, 0, 0, 0, 0,
                1, "HBM 700(3C)"
            ));
            this.AddIngredient("P50M-CTJ-1462", new IngredientInfo(
                IngredientType.Monomer,
                0.95, ColorGroup.Clear, Availability.All, 31942, false, 0, 0, 0, 0,
                1, "TPA BASECOAT CLEAR FOR METALLIC"
            ));
            this.AddIngredient("P50S-CTJ-1467", new IngredientInfo(
                IngredientType.Monomer,
                0.98, ColorGroup.Clear, Availability.All, 31943, false, 0, 0, 0, 0,
                1, "TPA BASECOAT CLEAR FOR SOLID"
            ));
            this.AddIngredient("P900KA-CTJ-1492", new IngredientInfo(
                IngredientType.Monomer,
                0.98, ColorGroup.Clear, Availability.All, 31944, false, 0, 0, 0, 0,
                1, "PVD BC2 PRIMER-1"
            ));
            // The parenthesised (J) or (T) suffix is part of the key. PDS5R-02012 and PDS5Z-02002
            // both appear under each suffix as separate entries, so a lookup without the full
            // suffixed string reaches neither.
            this.AddIngredient("PDS5B-02050(J)", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.Red, Availability.All, 31945, false, 0, 0, 0, 0,
                1, "PDS5B-02050(J) DISP"
            ));
            this.AddIngredient("PDS5D-02061(J)", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.Cyan, Availability.All, 31946, false, 0, 0, 0, 0,
                1, "HFB SUNFAST VIOLET 19 DISPERSION"
            ));
            this.AddIngredient("PDS5D-02065(J)", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.Cyan, Availability.All, 31947, false, 0, 0, 0, 0,
                1, "HFB VIOLET DISPERSION"
            ));
            this.AddIngredient("PDS5G-02031(J)", new IngredientInfo(
                IngredientType.Binder,
                0.96, ColorGroup.Yellow, Availability.All, 31948, false, 0, 0, 0, 0,
                1, "HFB BRIGHT YELLOW DISP"
            ));
            this.AddIngredient("PDS5G-02039(J)", new IngredientInfo(
                IngredientType.Binder,
                1.062, ColorGroup.Yellow, Availability.All, 31949, false, 0, 0, 0, 0,
                1, "HFB L1820 YELLOW DISPERSION"
            ));
            this.AddIngredient("PDS5R-02012(J)", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.GreenPurple, Availability.All, 31950, false, 0, 0, 0, 0,
                1, "HFB DEEP RED DISP"
            ));
            this.AddIngredient("PDS5R-02018(J)", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.GreenPurple, Availability.All, 31951, false, 0, 0, 0, 0,
                1, "HFB CROMOPHTAL RED DISPERSION"
            ));
            this.AddIngredient("PDS5T-02005(T)", new IngredientInfo(
                IngredientType.Binder,
                1.45, ColorGroup.Medium, Availability.All, 31952, false, 0, 0, 0, 0,
                1, "HFB WHITE DISP"
            ));
            this.AddIngredient("PDS5Z-02002(T)", new IngredientInfo(
                IngredientType.Binder,
                0.93, ColorGroup.Dark, Availability.All, 31953, false, 0, 0, 0, 0,
                1, "HFB BLACK DISP"
            ));
            // PKTD100000314 and TD100000314 are both registered, as Monomer entries with decimals
            // 0.88 and 0.92 respectively. Adding or dropping the PK prefix therefore selects a
            // different entry rather than failing, so a prefix mix-up would not surface as a
            // missing key.
            this.AddIngredient("PKTD100000379", new IngredientInfo(
                IngredientType.Binder,
                1.78, ColorGroup.Medium, Availability.All, 31954, false, 0, 0, 0, 0,
                1, "UT TONER WHITE"
            ));
            this.AddIngredient("PKTD100000446", new IngredientInfo(
                IngredientType.Monomer,
                0.99, ColorGroup.Clear, Availability.All, 31955, false, 0, 0, 0, 0,
                1, "AT 4540 TOP BINDER"
            ));
            this.AddIngredient("T000107", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Red, Availability.All, 31956, false, 0, 0, 0, 0,
                1, "REFLEX SKY BLUE PEARL RC-7885S"
            ));
            this.AddIngredient("T001016", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Orange, Availability.All, 31957, false, 0, 0, 0, 0,
                1, "REFLEX GLITTER BRONZE R-620E"
            ));
            this.AddIngredient("T003345", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Medium, Availability.All, 31958, false, 0, 0, 0, 0,
                1, "CHAOS SKY WHITE C-907K"
            ));
            this.AddIngredient("T003905", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.GreenCyan, Availability.All, 31959, false, 0, 0, 0, 0,
                1, "REFLEX ORANGE PEARL RC-7021S"
            ));
            this.AddIngredient("TD0T0200001", new IngredientInfo(
                IngredientType.Water,
                0.85, ColorGroup.Clear, Availability.All, 31960, false, 0, 0, 0, 0,
                1, "PCS SOLVENT"
            ));
            this.AddIngredient("TD100000314", new IngredientInfo(
                IngredientType.Monomer,
                0.92, ColorGroup.Clear, Availability.All, 31961, false, 0, 0, 0, 0,
                1, "HBM 400(3C)"
            ));
            this.AddIngredient("TD100000370", new IngredientInfo(
                IngredientType.Binder,
                1.49, ColorGroup.Medium, Availability.All, 31962, false, 0, 0, 0, 0,
                1, "TONER HF WHITE"
            ));
            this.AddIngredient("TD100000445", new IngredientInfo(
                IngredientType.Monomer,
                0.96, ColorGroup.Clear, Availability.All, 31963, false, 0, 0, 0, 0,
                1, "HF BINDER CLEAR(TJ)"
            ));
            // From here the integer argument resumes at 32294, after 31963 on the previous entry,
            // and mostly grows by 2 per entry. Many Pearl entries from this point repeat 3.15 as
            // their decimal value, while their colour groups still differ.
            this.AddIngredient("AX-991B", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Yellow, Availability.All, 32294, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("AXC-7883E", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Red, Availability.All, 32295, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("C-761K", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Cyan, Availability.All, 32297, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("C-791K", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Green, Availability.All, 32299, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("C-907K", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Medium, Availability.All, 32301, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("F-640K", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.GreenPurple, Availability.All, 32303, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("M-741S", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Orange, Availability.All, 32305, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("M-781S", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Red, Availability.All, 32307, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("N-541S", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.GreenPurple, Availability.All, 32309, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("R-600E", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Yellow, Availability.All, 32311, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("R-601F", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Yellow, Availability.All, 32313, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("R-620D", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Orange, Availability.All, 32315, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("R-620F", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Orange, Availability.All, 32317, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("R-620P", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Yellow, Availability.All, 32319, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("R-640E", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Orange, Availability.All, 32321, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("R-900F", new IngredientInfo(
                IngredientType.Pearl,
                3.15, ColorGroup.Medium, Availability.All, 32323, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            // Keys such as 5004, 4504, 6107, 706 and 10600 consist only of digits but are strings.
            // Leading zeros are significant, as in 060412-10, and "706" and "0706" would be two
            // different keys.
            this.AddIngredient("5004", new IngredientInfo(
                IngredientType.Additive,
                1.7, ColorGroup.Unknown, Availability.All, 32325, false, 0, 0, 0, 0,
                1, "SCHLENK SAMPLE"
            ));
            this.AddIngredient("060412-10", new IngredientInfo(
                IngredientType.Additive,
                1.7, ColorGroup.Unknown, Availability.All, 32326, false, 0, 0, 0, 0,
                1, "SCHLENK SAMPLE"
            ));
            this.AddIngredient("4008-7", new IngredientInfo(
                IngredientType.Water,
                1.53, ColorGroup.Clear, Availability.All, 32328, false, 0, 0, 0, 0,
                1, "SCHLENK SAMPLE"
            ));
            this.AddIngredient("BLACK-31", new IngredientInfo(
                IngredientType.Binder,
                0.99, ColorGroup.Dark, Availability.All, 32330, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("GDSH-21YY", new IngredientInfo(
                IngredientType.Water,
                1.53, ColorGroup.Clear, Availability.All, 32332, false, 0, 0, 0, 0,
                1, "SCHLENK SAMPLE"
            ));
            this.AddIngredient("WAVE-20", new IngredientInfo(
                IngredientType.Additive,
                1.4, ColorGroup.Unknown, Availability.All, 32334, false, 0, 0, 0, 0,
                1, "SCHLENK SAMPLE"
            ));
            // The integer jumps here from 32334 on the previous entry to 32883 and keeps rising
            // afterwards. Entries are looked up by key, not by this number, in everything this
            // class does with them.
            this.AddIngredient("5A494", new IngredientInfo(
                IngredientType.Additive,
                1.4, ColorGroup.Unknown, Availability.All, 32883, false, 0, 0, 0, 0,
                1, "STAPA METALLUX 3580"
            ));
            this.AddIngredient("5A692", new IngredientInfo(
                IngredientType.Pearl,
                4.2, ColorGroup.Orange, Availability.All, 32885, false, 0, 0, 0, 0,
                1, "XIRALLIC F60-50 SW FIRESIDE COPPER"
            ));
            this.AddIngredient("5A746", new IngredientInfo(
                IngredientType.Pearl,
                3.6, ColorGroup.Green, Availability.All, 32887, false, 0, 0, 0, 0,
                1, "XIRALLIC T60-25 SW COSMIC TURQUOISE"
            ));
            this.AddIngredient("5A798", new IngredientInfo(
                IngredientType.Pearl,
                3.9, ColorGroup.GreenPurple, Availability.All, 32889, false, 0, 0, 0, 0,
                1, "XIRALLIC T60-21 SW SOLARIS RED"
            ));
            this.AddIngredient("5AD53", new IngredientInfo(
                IngredientType.Additive,
                1.745, ColorGroup.Unknown, Availability.All, 32891, false, 0, 0, 0, 0,
                1, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"
            ));
            this.AddIngredient("5AE60", new IngredientInfo(
                IngredientType.Additive,
                2.283, ColorGroup.Unknown, Availability.All, 32893, false, 0, 0, 0, 0,
                1, "DONGLIANG PREMIER 1050AL"
            ));
            this.AddIngredient("5P027", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Medium, Availability.All, 32895, false, 0, 0, 0, 0,
                1, "IRIODIN 9121 RUTIL LUSTRE SATIN WR"
            ));
            this.AddIngredient("5P031", new IngredientInfo(
                IngredientType.Pearl,
                3.5, ColorGroup.GreenPurple, Availability.All, 32897, false, 0, 0, 0, 0,
                1, "IRIODIN 9522 RED-BROWN SATIN WR"
            ));
            this.AddIngredient("5P038", new IngredientInfo(
                IngredientType.Pearl,
                3.3, ColorGroup.Green, Availability.All, 32899, false, 0, 0, 0, 0,
                1, "IRIODIN  9235 RUTILE GREEN PEARL WR"
            ));
            this.AddIngredient("5P048", new IngredientInfo(
                IngredientType.Pearl,
                3.1, ColorGroup.GreenPurple, Availability.All, 32901, false, 0, 0, 0, 0,
                1, "IRIODIN 9215 WR RUTILE RED PEARL"
            ));
            this.AddIngredient("5P058", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Yellow, Availability.All, 32903, false, 0, 0, 0, 0,
                1, "IRIODIN 9201 RUTILE GOLD WR"
            ));
            this.AddIngredient("5P101", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.GreenPurple, Availability.All, 32905, false, 0, 0, 0, 0,
                1, "IRIODIN 9211 RUTILE FINE RED WR"
            ));
            this.AddIngredient("5P138", new IngredientInfo(
                IngredientType.Pearl,
                3.3, ColorGroup.Orange, Availability.All, 32907, false, 0, 0, 0, 0,
                1, "IRIODIN 520 BRONZE SATIN"
            ));
            this.AddIngredient("5P190", new IngredientInfo(
                IngredientType.Pearl,
                3.3, ColorGroup.Orange, Availability.All, 32909, false, 0, 0, 0, 0,
                1, "IRIODIN 9520 WR"
            ));
            this.AddIngredient("5P321", new IngredientInfo(
                IngredientType.Pearl,
                3.3, ColorGroup.GreenPurple, Availability.All, 32911, false, 0, 0, 0, 0,
                1, "EXTERIOR CFS MEARLIN SUPER RED 4303Z"
            ));
            this.AddIngredient("5P420", new IngredientInfo(
                IngredientType.Pearl,
                2.5, ColorGroup.Medium, Availability.All, 32913, false, 0, 0, 0, 0,
                1, "MIRAVAL 5411 MAGIC WHITE"
            ));
            this.AddIngredient("5P474", new IngredientInfo(
                IngredientType.Pearl,
                3, ColorGroup.Medium, Availability.All, 32915, false, 0, 0, 0, 0,
                1, "REFLEX FINE WHITE R-900D"
            ));
            this.AddIngredient("5P782", new IngredientInfo(
                IngredientType.Pearl,
                3.65, ColorGroup.Dark, Availability.All, 32917, false, 0, 0, 0, 0,
                1, "CHAOS OCEAN BLACK C-118K"
            ));
            this.AddIngredient("5P880", new IngredientInfo(
                IngredientType.Pearl,
                2.95, ColorGroup.Medium, Availability.All, 32919, false, 0, 0, 0, 0,
                1, "CHAOS SHIMMERING WHITE C-109B"
            ));
            this.AddIngredient("5P931", new IngredientInfo(
                IngredientType.Pearl,
                3.35, ColorGroup.Dark, Availability.All, 32921, false, 0, 0, 0, 0,
                1, "CHAOS FINE BLACK PEARL C-119D"
            ));
            this.AddIngredient("5UD51", new IngredientInfo(
                IngredientType.Binder,
                1.4, ColorGroup.Medium, Availability.All, 32923, false, 0, 0, 0, 0,
                1, "SAP WHITE 370"
            ));
            this.AddIngredient("5UD53", new IngredientInfo(
                IngredientType.Binder,
                1, ColorGroup.GreenPurple, Availability.All, 32925, false, 0, 0, 0, 0,
                1, "SAP RED 690"
            ));
            this.AddIngredient("5UD58", new IngredientInfo(
                IngredientType.Binder,
                1, ColorGroup.Dark, Availability.All, 32927, false, 0, 0, 0, 0,
                1, "SAP BLACK 720 DC"
            ));
            this.AddIngredient("5UD60", new IngredientInfo(
                IngredientType.Binder,
                1, ColorGroup.Red, Availability.All, 32928, false, 0, 0, 0, 0,
                1, "SAP BLUE 230 DC"
            ));
            this.AddIngredient("5X891", new IngredientInfo(
                IngredientType.Binder,
                0.86, ColorGroup.GreenPurple, Availability.All, 32930, false, 0, 0, 0, 0,
                1, "NSP-CZ101(D) RED"
            ));
            this.AddIngredient("5XB39", new IngredientInfo(
                IngredientType.Binder,
                0.86, ColorGroup.GreenCyan, Availability.All, 32932, false, 0, 0, 0, 0,
                1, "NSP-CZ201(D) ORANGE"
            ));
            this.AddIngredient("5XB83", new IngredientInfo(
                IngredientType.Binder,
                0.871, ColorGroup.Red, Availability.All, 32934, false, 0, 0, 0, 0,
                1, "NSP-CZ655(D) BLUE"
            ));
            this.AddIngredient("5XJ23", new IngredientInfo(
                IngredientType.Binder,
                0.87, ColorGroup.Dark, Availability.All, 32936, false, 0, 0, 0, 0,
                1, "NSP-CZ807(D) BLACK"
            ));
            this.AddIngredient("5XJ35", new IngredientInfo(
                IngredientType.Binder,
                0.93, ColorGroup.Dark, Availability.All, 32938, false, 0, 0, 0, 0,
                1, "NSP-CZ805(D) BLACK"
            ));
            this.AddIngredient("5XP59", new IngredientInfo(
                IngredientType.Binder,
                1.01, ColorGroup.GreenPurple, Availability.All, 32940, false, 0, 0, 0, 0,
                1, "BAOHUI RED 689-1"
            ));
            this.AddIngredient("M-50720", new IngredientInfo(
                IngredientType.Additive,
                1.08, ColorGroup.Unknown, Availability.All, 32942, false, 0, 0, 0, 0,
                1, "ECKART SAMPLE"
            ));
            // This entry carries 1.745, the same decimal as 5AD53 above, with the same type and
            // colour group. It remains a separate entry with its own key and integer, and equal
            // values elsewhere in the list likewise do not merge entries.
            this.AddIngredient("F120-30", new IngredientInfo(
                IngredientType.Additive,
                1.745, ColorGroup.Unknown, Availability.All, 32944, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("TX-634", new IngredientInfo(
                IngredientType.Additive,
                1.55, ColorGroup.Unknown, Availability.All, 32946, false, 0, 0, 0, 0,
                1, "SCHLENK SAMPLE"
            ));
            this.AddIngredient("T003435", new IngredientInfo(
                IngredientType.Additive,
                1.47, ColorGroup.Unknown, Availability.All, 32948, false, 0, 0, 0, 0,
                1, "ZX2602"
            ));
            this.AddIngredient("T004551", new IngredientInfo(
                IngredientType.Additive,
                1.038, ColorGroup.Unknown, Availability.All, 32950, false, 0, 0, 0, 0,
                1, "DECOMET 2104-10"
            ));
            this.AddIngredient("T004886", new IngredientInfo(
                IngredientType.Pearl,
                3.25, ColorGroup.Yellow, Availability.All, 32952, false, 0, 0, 0, 0,
                1, "REFLEX SPLENDOR GOLD R-701K"
            ));
            this.AddIngredient("5T086", new IngredientInfo(
                IngredientType.Binder,
                1.27, ColorGroup.Medium, Availability.All, 32954, false, 0, 0, 0, 0,
                1, "DECOSOFT WHITE 15"
            ));
            this.AddIngredient("5Z064", new IngredientInfo(
                IngredientType.Binder,
                1.08, ColorGroup.Dark, Availability.All, 32956, false, 0, 0, 0, 0,
                1, "DECOSOFT DEEP BLACK 15"
            ));
            // Each of the next several Pearl keys uses its own colour group and a decimal of 2.9,
            // 3.25 or 3. The integer steps by 2 from 33021, following the ordering kept through
            // the whole method.
            this.AddIngredient("5P512", new IngredientInfo(
                IngredientType.Pearl,
                2.9, ColorGroup.Medium, Availability.All, 33021, false, 0, 0, 0, 0,
                1, "REFLEX ULTRA SILK R-900M"
            ));
            this.AddIngredient("5P888", new IngredientInfo(
                IngredientType.Pearl,
                3.25, ColorGroup.Red, Availability.All, 33023, false, 0, 0, 0, 0,
                1, "REFLEX SPLENDOR BLUE R-781K"
            ));
            this.AddIngredient("5P932", new IngredientInfo(
                IngredientType.Pearl,
                3.25, ColorGroup.Orange, Availability.All, 33025, false, 0, 0, 0, 0,
                1, "REFLEX SATIN COPPER R-640D"
            ));
            this.AddIngredient("5P961", new IngredientInfo(
                IngredientType.Pearl,
                3.25, ColorGroup.Yellow, Availability.All, 33027, false, 0, 0, 0, 0,
                1, "REFLEX FINE GOLD R-701D"
            ));
            this.AddIngredient("C-901M", new IngredientInfo(
                IngredientType.Pearl,
                2.9, ColorGroup.Medium, Availability.All, 33029, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("R-701E", new IngredientInfo(
                IngredientType.Pearl,
                3, ColorGroup.Yellow, Availability.All, 33035, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("AXC-7441E", new IngredientInfo(
                IngredientType.Pearl,
                3, ColorGroup.GreenPurple, Availability.All, 33038, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("N-591D", new IngredientInfo(
                IngredientType.Pearl,
                3.25, ColorGroup.Green, Availability.All, 33041, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("M-701S", new IngredientInfo(
                IngredientType.Pearl,
                2.9, ColorGroup.Yellow, Availability.All, 33044, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("DDYH-143", new IngredientInfo(
                IngredientType.Pearl,
                4.5, ColorGroup.Blue, Availability.All, 33047, false, 0, 0, 0, 0,
                1, "DONGDAYIHE SAMPLE"
            ));
            this.AddIngredient("D-393", new IngredientInfo(
                IngredientType.Pearl,
                3.65, ColorGroup.Yellow, Availability.All, 33051, false, 0, 0, 0, 0,
                1, "ECKART SAMPLE"
            ));
            this.AddIngredient("4504", new IngredientInfo(
                IngredientType.Pearl,
                3.3, ColorGroup.GreenPurple, Availability.All, 33053, false, 0, 0, 0, 0,
                1, "MERCK SAMPLE"
            ));
            this.AddIngredient("T10-04", new IngredientInfo(
                IngredientType.Pearl,
                3.65, ColorGroup.Green, Availability.All, 33056, false, 0, 0, 0, 0,
                1, "MERCK SAMPLE"
            ));
            this.AddIngredient("P50-ATJ-1688", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.Red, Availability.All, 33067, false, 0, 0, 0, 0,
                1, "NS-CAB BLUE SAPPHIRE"
            ));
            this.AddIngredient("P50-BTJ-1690", new IngredientInfo(
                IngredientType.Binder,
                0.9, ColorGroup.Dark, Availability.All, 33069, false, 0, 0, 0, 0,
                1, "NS-CAB BLACK B"
            ));
            this.AddIngredient("P900KA-CTJ-1469", new IngredientInfo(
                IngredientType.Monomer,
                0.9, ColorGroup.Clear, Availability.All, 33071, false, 0, 0, 0, 0,
                1, "VP-700 PRIMER(TJ)"
            ));
            // This is the (T) counterpart of PDS5R-02012(J): it has the same Binder type, 0.95
            // decimal and GreenPurple colour group, but integer 33073 where the (J) entry has
            // 31950. Both are registered, so each suffix reaches its own record.
            this.AddIngredient("PDS5R-02012(T)", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.GreenPurple, Availability.All, 33073, false, 0, 0, 0, 0,
                1, "HFB DEEP RED DISP"
            ));
            this.AddIngredient("PDS5Z-02002(J)", new IngredientInfo(
                IngredientType.Binder,
                0.93, ColorGroup.Dark, Availability.All, 33075, false, 0, 0, 0, 0,
                1, "HFB BLACK DISP"
            ));
            this.AddIngredient("PKTD0T060001U", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.GreenPurple, Availability.All, 33077, false, 0, 0, 0, 0,
                1, "HFB CROMOPHTAL RED DISPERSION"
            ));
            this.AddIngredient("PKTD100000314", new IngredientInfo(
                IngredientType.Monomer,
                0.88, ColorGroup.Clear, Availability.All, 33079, false, 0, 0, 0, 0,
                1, "HBM400(3C)"
            ));
            this.AddIngredient("706", new IngredientInfo(
                IngredientType.Additive,
                1.46, ColorGroup.Unknown, Availability.All, 33081, false, 0, 0, 0, 0,
                1, "SCHLENK SAMPLE"
            ));
            this.AddIngredient("10600", new IngredientInfo(
                IngredientType.Additive,
                1.46, ColorGroup.Unknown, Availability.All, 33083, false, 0, 0, 0, 0,
                1, "SCHLENK SAMPLE"
            ));
            this.AddIngredient("WAVE-35", new IngredientInfo(
                IngredientType.Additive,
                1.3, ColorGroup.Unknown, Availability.All, 33085, false, 0, 0, 0, 0,
                1, "SCHLENK SAMPLE"
            ));
            this.AddIngredient("T003716", new IngredientInfo(
                IngredientType.Pearl,
                3.65, ColorGroup.Yellow, Availability.All, 33087, false, 0, 0, 0, 0,
                1, "COLORSTREAM T10-03"
            ));
            this.AddIngredient("T003740", new IngredientInfo(
                IngredientType.Pearl,
                3.25, ColorGroup.Green, Availability.All, 33089, false, 0, 0, 0, 0,
                1, "REFLEX FINE GREEN R-791D"
            ));
            this.AddIngredient("5P924", new IngredientInfo(
                IngredientType.Pearl,
                2.9, ColorGroup.Yellow, Availability.All, 33091, false, 0, 0, 0, 0,
                1, "REFLEX MICRO GOLD R-700M"
            ));
            this.AddIngredient("RCN-5441S", new IngredientInfo(
                IngredientType.Pearl,
                3.1, ColorGroup.GreenPurple, Availability.All, 33093, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("P50-CTJ-1786", new IngredientInfo(
                IngredientType.Monomer,
                1, ColorGroup.Clear, Availability.All, 33095, false, 0, 0, 0, 0,
                1, "2K TERRA COAT CLEAR"
            ));
            this.AddIngredient("PDS5R-02017(J)", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.GreenPurple, Availability.All, 33097, false, 0, 0, 0, 0,
                1, "HFB PINK-E DISPERSION"
            ));
            this.AddIngredient("PDS5ZT-02005(T)", new IngredientInfo(
                IngredientType.Binder,
                1.28, ColorGroup.Medium, Availability.All, 33099, false, 0, 0, 0, 0,
                1, "HFB WHITE DISP"
            ));
            this.AddIngredient("AX-761K", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Cyan, Availability.All, 33101, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("M60-60", new IngredientInfo(
                IngredientType.Pearl,
                3.65, ColorGroup.Blue, Availability.All, 33103, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("SMH-0126", new IngredientInfo(
                IngredientType.Additive,
                1.46, ColorGroup.Unknown, Availability.All, 33105, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("TD100000363", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.Dark, Availability.All, 33107, false, 0, 0, 0, 0,
                1, "COLORPASTE-HF BLACK"
            ));
            this.AddIngredient("MIRAVAL-5320", new IngredientInfo(
                IngredientType.Pearl,
                3.6, ColorGroup.Yellow, Availability.All, 33109, false, 0, 0, 0, 0,
                1, "MERCK SAMPLE (MIRAVAL 5320)"
            ));
            this.AddIngredient("MEOXAL-F120", new IngredientInfo(
                IngredientType.Additive,
                1.745, ColorGroup.Unknown, Availability.All, 33111, false, 0, 0, 0, 0,
                1, "MERCK SAMPLE (MEOXAL F120-30 TAKLAMAKAN GOLD)"
            ));
            // This Pearl entry uses ColorGroup.Unknown and a decimal of 1.65, whereas most Pearl
            // entries have a named colour group and a decimal near 3. SC-035 a few entries below
            // is set up the same way.
            this.AddIngredient("TC-6010", new IngredientInfo(
                IngredientType.Pearl,
                1.65, ColorGroup.Unknown, Availability.All, 33113, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("CQVMAX-781P", new IngredientInfo(
                IngredientType.Pearl,
                2.8, ColorGroup.Red, Availability.All, 33115, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("SC-035", new IngredientInfo(
                IngredientType.Pearl,
                1.65, ColorGroup.Unknown, Availability.All, 33117, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("H-50720AEEN", new IngredientInfo(
                IngredientType.Additive,
                1.08, ColorGroup.Unknown, Availability.All, 33119, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("T-BLACK31", new IngredientInfo(
                IngredientType.Binder,
                1.4, ColorGroup.Dark, Availability.All, 33121, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("T-SKYBLUE31", new IngredientInfo(
                IngredientType.Binder,
                1.4, ColorGroup.Red, Availability.All, 33123, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("5AD28", new IngredientInfo(
                IngredientType.Additive,
                1, ColorGroup.Unknown, Availability.All, 34661, false, 0, 0, 0, 0,
                1, "DECOMET VP/13187"
            ));
            this.AddIngredient("5P262", new IngredientInfo(
                IngredientType.Pearl,
                2.7, ColorGroup.Yellow, Availability.All, 34663, false, 0, 0, 0, 0,
                1, "MIRAVAL 5420 MAGIC GOLD"
            ));
            this.AddIngredient("5P612", new IngredientInfo(
                IngredientType.Pearl,
                2.8, ColorGroup.Medium, Availability.All, 34665, false, 0, 0, 0, 0,
                1, "COLORSTREAM T20-02 WNT ARCTIC FIRE"
            ));
            this.AddIngredient("5P667", new IngredientInfo(
                IngredientType.Pearl,
                3, ColorGroup.Medium, Availability.All, 34667, false, 0, 0, 0, 0,
                1, "FWD 121 WR SHINY SATIN"
            ));
            this.AddIngredient("5P951", new IngredientInfo(
                IngredientType.Pearl,
                3.45, ColorGroup.Orange, Availability.All, 34669, false, 0, 0, 0, 0,
                1, "REFLEX FLASH COPPER R-640S"
            ));
            this.AddIngredient("5PB51", new IngredientInfo(
                IngredientType.Pearl,
                3.1, ColorGroup.Red, Availability.All, 34671, false, 0, 0, 0, 0,
                1, "COSMIC TURQUOISE XILLAMAYA T60-25 SW"
            ));
            // A Binder entry under a 6M key with ColorGroup.Medium, alongside the Water entry
            // 6M101 registered earlier with ColorGroup.Clear.
            this.AddIngredient("6M150", new IngredientInfo(
                IngredientType.Binder,
                0.86, ColorGroup.Medium, Availability.All, 34673, false, 0, 0, 0, 0,
                1, "PROPYLTEX 325S"
            ));
            this.AddIngredient("R-741K", new IngredientInfo(
                IngredientType.Pearl,
                3.4, ColorGroup.GreenPurple, Availability.All, 34675, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("R-620S", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Orange, Availability.All, 34677, false, 0, 0, 0, 0,
                1, "CQV SAMPLE"
            ));
            this.AddIngredient("6107", new IngredientInfo(
                IngredientType.Pearl,
                3.2, ColorGroup.Medium, Availability.All, 34679, false, 0, 0, 0, 0,
                1, "MERCK SAMPLE"
            ));
            this.AddIngredient("M260-70", new IngredientInfo(
                IngredientType.Pearl,
                3.9, ColorGroup.Dark, Availability.All, 34681, false, 0, 0, 0, 0,
                1, "MERCK SAMPLE"
            ));
            this.AddIngredient("F20-51", new IngredientInfo(
                IngredientType.Pearl,
                3, ColorGroup.GreenPurple, Availability.All, 34683, false, 0, 0, 0, 0,
                1, "MERCK SAMPLE"
            ));
            this.AddIngredient("PDS5D-02061(T)", new IngredientInfo(
                IngredientType.Binder,
                0.95, ColorGroup.Cyan, Availability.All, 34685, false, 0, 0, 0, 0,
                1, "HFB SUNFAST VIOLET 19 DISPERSION"
            ));
            // A Monomer entry with a long hyphenated key. Like the other Monomer entries, it is
            // Clear with a decimal just under 1.
            this.AddIngredient("SC-DT-C403028", new IngredientInfo(
                IngredientType.Monomer,
                0.9, ColorGroup.Clear, Availability.All, 34687, false, 0, 0, 0, 0,
                1, "CLEAR"
            ));
            this.AddIngredient("T003353", new IngredientInfo(
                IngredientType.Pearl,
                2.85, ColorGroup.GreenPurple, Availability.All, 34689, false, 0, 0, 0, 0,
                1, "REFLEX RED PEARL RC-7441S"
            ));
            // P50M-CTJ-1467 and the earlier P50S-CTJ-1467 differ in one letter. They share type,
            // decimal 0.98 and colour group, but their integers are 34691 and 31943, and each is
            // reachable only through its exact key.
            this.AddIngredient("P50M-CTJ-1467", new IngredientInfo(
                IngredientType.Monomer,
                0.98, ColorGroup.Clear, Availability.All, 34691, false, 0, 0, 0, 0,
                1, "TPA BASECOAT CLEAR FOR SOLID"
            ));
            this.AddIngredient("970-CTJ-6266S", new IngredientInfo(
                IngredientType.Water,
                1.05, ColorGroup.Clear, Availability.All, 34693, false, 0, 0, 0, 0,
                1, "UV TOPCOAT HG VERSION 2-Clear"
            ));
            this.AddIngredient("P822-CTJ-60575", new IngredientInfo(
                IngredientType.Water,
                1, ColorGroup.Clear, Availability.All, 34695, false, 0, 0, 0, 0,
                1, "2K PU SF CLEAR - SF Topcoat"
            ));
            this.AddIngredient("6T265", new IngredientInfo(
                IngredientType.Additive,
                2.75, ColorGroup.Unknown, Availability.All, 34697, false, 0, 0, 0, 0,
                1, "MS-2500"
            ));
            this.AddIngredient("PC-30", new IngredientInfo(
                IngredientType.Additive,
                4.2, ColorGroup.Unknown, Availability.All, 34699, false, 0, 0, 0, 0,
                1, "SAMPLE"
            ));
            this.AddIngredient("F121-51", new IngredientInfo(
                IngredientType.Pearl,
                3, ColorGroup.GreenPurple, Availability.All, 34701, false, 0, 0, 0, 0,
                1, "MERCK SAMPLE"
            ));
            // This is the last entry, and its integer 34703 is the highest in the method. An entry
            // appended after it would keep the rising order only with a larger value.
            this.AddIngredient("CFX-RUBYRED", new IngredientInfo(
                IngredientType.Pearl,
                3.3, ColorGroup.GreenPurple, Availability.All, 34703, false, 0, 0, 0, 0,
                1, "ECART SAMPLE"
            ));
        }
        /// <summary>
        /// The body is empty, so this family registers no subsets. Its ingredients come solely from
        /// InitializeIngredients.
        /// </summary>
        protected override void InitializeSubsets()
        {

        }

        /// <summary>
        /// Gives each ingredient key a C# name, so callers write Toners._5P009 instead of the
        /// literal "5P009", and a misspelled name fails to compile instead of failing while the
        /// program runs. A name is the key with an underscore in front and each '-', '(' or ')'
        /// turned into '_'; for example, "PDS5B-02050(J)" becomes _PDS5B_02050_J_. As consts, the
        /// values are built into calling code when that code is compiled.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// An identifier cannot start with a digit or contain '-', which gives this name its
            /// leading underscore and its _10 tail. The value keeps the leading zero, so it must
            /// match the key "060412-10" character for character.
            /// </summary>
            internal const string _060412_10 = "060412-10";
            internal const string _10600 = "10600";
            internal const string _4008_7 = "4008-7";
            internal const string _4504 = "4504";
            internal const string _5004 = "5004";
            /// <summary>
            /// Hyphens in the key become underscores in the name, while letter case is kept.
            /// "50AI-VJS-1984" thus becomes _50AI_VJS_1984, and the constant's value is the
            /// original hyphenated text.
            /// </summary>
            internal const string _50AI_VJS_1984 = "50AI-VJS-1984";
            internal const string _5A220 = "5A220";
            internal const string _5A494 = "5A494";
            internal const string _5A676 = "5A676";
            internal const string _5A677 = "5A677";
            internal const string _5A692 = "5A692";
            internal const string _5A704 = "5A704";
            internal const string _5A746 = "5A746";
            internal const string _5A798 = "5A798";
            internal const string _5AB58 = "5AB58";
            internal const string _5AC65 = "5AC65";
            internal const string _5AC80 = "5AC80";
            internal const string _5AD14 = "5AD14";
            internal const string _5AD28 = "5AD28";
            internal const string _5AD43 = "5AD43";
            internal const string _5AD53 = "5AD53";
            internal const string _5AD71 = "5AD71";
            internal const string _5AD94 = "5AD94";
            internal const string _5AE12 = "5AE12";
            internal const string _5AE60 = "5AE60";
            internal const string _5AE75 = "5AE75";
            internal const string _5AF59 = "5AF59";
            internal const string _5AG30 = "5AG30";
            /// <summary>
            /// The 5P constants follow the same naming rule: an underscore before the
            /// five-character key, with nothing else changed. That is why the rule stays easy to
            /// check for keys without punctuation.
            /// </summary>
            internal const string _5P009 = "5P009";
            internal const string _5P010 = "5P010";
            internal const string _5P023 = "5P023";
            internal const string _5P024 = "5P024";
            internal const string _5P026 = "5P026";
            internal const string _5P027 = "5P027";
            internal const string _5P031 = "5P031";
            internal const string _5P038 = "5P038";
            internal const string _5P048 = "5P048";
            internal const string _5P058 = "5P058";
            internal const string _5P059 = "5P059";
            internal const string _5P086 = "5P086";
            internal const string _5P101 = "5P101";
            internal const string _5P103 = "5P103";
            internal const string _5P104 = "5P104";
            internal const string _5P124 = "5P124";
            internal const string _5P138 = "5P138";
            internal const string _5P189 = "5P189";
            internal const string _5P190 = "5P190";
            internal const string _5P214 = "5P214";
            internal const string _5P216 = "5P216";
            internal const string _5P246 = "5P246";
            internal const string _5P262 = "5P262";
            internal const string _5P280 = "5P280";
            internal const string _5P292 = "5P292";
            internal const string _5P321 = "5P321";
            internal const string _5P330 = "5P330";
            internal const string _5P420 = "5P420";
            internal const string _5P474 = "5P474";
            internal const string _5P512 = "5P512";
            internal const string _5P523 = "5P523";
            internal const string _5P593 = "5P593";
            internal const string _5P612 = "5P612";
            internal const string _5P614 = "5P614";
            internal const string _5P618 = "5P618";
            internal const string _5P619 = "5P619";
            internal const string _5P658 = "5P658";
            internal const string _5P663 = "5P663";
            internal const string _5P667 = "5P667";
            internal const string _5P776 = "5P776";
            internal const string _5P780 = "5P780";
            internal const string _5P782 = "5P782";
            internal const string _5P838 = "5P838";
            internal const string _5P880 = "5P880";
            internal const string _5P888 = "5P888";
            internal const string _5P922 = "5P922";
            internal const string _5P924 = "5P924";
            internal const string _5P931 = "5P931";
            internal const string _5P932 = "5P932";
            internal const string _5P949 = "5P949";
            internal const string _5P950 = "5P950";
            internal const string _5P951 = "5P951";
            internal const string _5P954 = "5P954";
            internal const string _5P961 = "5P961";
            internal const string _5P965 = "5P965";
            internal const string _5P983 = "5P983";
            internal const string _5PB51 = "5PB51";
            internal const string _5T086 = "5T086";
            /// <summary>
            /// The 5U constants name the Binder keys registered under that prefix. Each constant
            /// simply stores the key string, and the type of each entry stays defined only by its
            /// AddIngredient call.
            /// </summary>
            internal const string _5UC91 = "5UC91";
            internal const string _5UC95 = "5UC95";
            internal const string _5UC96 = "5UC96";
            internal const string _5UC98 = "5UC98";
            internal const string _5UC99 = "5UC99";
            internal const string _5UD01 = "5UD01";
            internal const string _5UD03 = "5UD03";
            internal const string _5UD04 = "5UD04";
            internal const string _5UD05 = "5UD05";
            internal const string _5UD21 = "5UD21";
            internal const string _5UD22 = "5UD22";
            internal const string _5UD23 = "5UD23";
            internal const string _5UD51 = "5UD51";
            internal const string _5UD52 = "5UD52";
            internal const string _5UD53 = "5UD53";
            internal const string _5UD55 = "5UD55";
            internal const string _5UD57 = "5UD57";
            internal const string _5UD58 = "5UD58";
            internal const string _5UD59 = "5UD59";
            internal const string _5UD60 = "5UD60";
            internal const string _5UD61 = "5UD61";
            internal const string _5UD62 = "5UD62";
            internal const string _5UE91 = "5UE91";
            internal const string _5X888 = "5X888";
            internal const string _5X891 = "5X891";
            internal const string _5XA23 = "5XA23";
            internal const string _5XB39 = "5XB39";
            internal const string _5XB83 = "5XB83";
            internal const string _5XF64 = "5XF64";
            internal const string _5XJ23 = "5XJ23";
            internal const string _5XJ35 = "5XJ35";
            internal const string _5XP59 = "5XP59";
            internal const string _5Z064 = "5Z064";
            internal const string _5Z065 = "5Z065";
            /// <summary>
            /// Purely numeric keys such as "6107" need the underscore prefix because C# identifiers
            /// cannot begin with a digit. The value is still a string, not a number.
            /// </summary>
            internal const string _6107 = "6107";
            internal const string _6M101 = "6M101";
            internal const string _6M150 = "6M150";
            internal const string _6S085 = "6S085";
            internal const string _6T265 = "6T265";
            /// <summary>
            /// "706" is the shortest key in the set. It still needs the underscore because it
            /// starts with a digit.
            /// </summary>
            internal const string _706 = "706";
            internal const string _7E008 = "7E008";
            internal const string _7E021 = "7E021";
            internal const string _7G004 = "7G004";
            internal const string _7M231 = "7M231";
            internal const string _7M368 = "7M368";
            internal const string _96111 = "96111";
            /// <summary>
            /// The leading digit and the two hyphens of "970-CTJ-6266S" produce _970_CTJ_6266S. The
            /// final letter S stays upper-case because case is kept in both the name and the value.
            /// </summary>
            internal const string _970_CTJ_6266S = "970-CTJ-6266S";
            internal const string _AX_761K = "AX-761K";
            internal const string _AX_991B = "AX-991B";
            internal const string _AXC_7441E = "AXC-7441E";
            internal const string _AXC_7883E = "AXC-7883E";
            internal const string _B542 = "B542";
            internal const string _BLACK_31 = "BLACK-31";
            internal const string _C_761K = "C-761K";
            internal const string _C_791K = "C-791K";
            internal const string _C_901M = "C-901M";
            internal const string _C_907K = "C-907K";
            internal const string _CFX_RUBYRED = "CFX-RUBYRED";
            internal const string _CQVMAX_781P = "CQVMAX-781P";
            internal const string _D_393 = "D-393";
            internal const string _DDYH_143 = "DDYH-143";
            internal const string _E241 = "E241";
            internal const string _F120_30 = "F120-30";
            internal const string _F121_51 = "F121-51";
            internal const string _F20_51 = "F20-51";
            internal const string _F_640K = "F-640K";
            internal const string _FB_203 = "FB-203";
            internal const string _GDSH_21YY = "GDSH-21YY";
            internal const string _GR20_X = "GR20-X";
            internal const string _H_50720AEEN = "H-50720AEEN";
            /// <summary>
            /// The underscore position mirrors the hyphen position. _M260_60 holds "M260-60", while
            /// _M_50720 two lines below holds "M-50720", so names that differ only in where the
            /// underscore falls stand for different keys.
            /// </summary>
            internal const string _M260_60 = "M260-60";
            internal const string _M260_70 = "M260-70";
            internal const string _M_50720 = "M-50720";
            internal const string _M60_60 = "M60-60";
            internal const string _M_701S = "M-701S";
            internal const string _M_741S = "M-741S";
            internal const string _M_781S = "M-781S";
            internal const string _MEOXAL_F120 = "MEOXAL-F120";
            internal const string _MIRAVAL_5320 = "MIRAVAL-5320";
            internal const string _N_541S = "N-541S";
            internal const string _N_591D = "N-591D";
            internal const string _P480AI_XTJ_1606 = "P480AI-XTJ-1606";
            internal const string _P50_ATJ_1688 = "P50-ATJ-1688";
            internal const string _P50_BTJ_1690 = "P50-BTJ-1690";
            internal const string _P50_CTJ_1786 = "P50-CTJ-1786";
            internal const string _P50_CTJ_2190 = "P50-CTJ-2190";
            internal const string _P50KA_ZTJ_1768 = "P50KA-ZTJ-1768";
            /// <summary>
            /// _P50M_CTJ_1467 and _P50S_CTJ_1467 differ in one letter. They name two separate
            /// entries whose type, decimal and colour group are the same.
            /// </summary>
            internal const string _P50M_CTJ_1462 = "P50M-CTJ-1462";
            internal const string _P50M_CTJ_1467 = "P50M-CTJ-1467";
            internal const string _P50S_CTJ_1467 = "P50S-CTJ-1467";
            internal const string _P822_CTJ_60575 = "P822-CTJ-60575";
            internal const string _P900KA_CTJ_1469 = "P900KA-CTJ-1469";
            internal const string _P900KA_CTJ_1492 = "P900KA-CTJ-1492";
            internal const string _PC_30 = "PC-30";
            /// <summary>
            /// A parenthesised suffix turns into a pair of underscores around the letter, so the
            /// (J) and (T) forms yield names ending _J_ and _T_. The suffix must survive in the
            /// value because the registered keys include it.
            /// </summary>
            internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
            internal const string _PDS5D_02061_J_ = "PDS5D-02061(J)";
            internal const string _PDS5D_02061_T_ = "PDS5D-02061(T)";
            internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
            internal const string _PDS5G_02031_J_ = "PDS5G-02031(J)";
            internal const string _PDS5G_02039_J_ = "PDS5G-02039(J)";
            internal const string _PDS5R_02012_J_ = "PDS5R-02012(J)";
            internal const string _PDS5R_02012_T_ = "PDS5R-02012(T)";
            internal const string _PDS5R_02017_J_ = "PDS5R-02017(J)";
            internal const string _PDS5R_02018_J_ = "PDS5R-02018(J)";
            internal const string _PDS5T_02005_T_ = "PDS5T-02005(T)";
            /// <summary>
            /// _PDS5Z_02002_J_ and _PDS5Z_02002_T_ name two separate entries. Choosing the wrong
            /// suffix still compiles and reaches the other entry rather than failing.
            /// </summary>
            internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
            internal const string _PDS5Z_02002_T_ = "PDS5Z-02002(T)";
            /// <summary>
            /// _PDS5ZT_02005_T_ and _PDS5T_02005_T_ differ only by the Z after PDS5. They name two
            /// Binder entries with decimals 1.28 and 1.45.
            /// </summary>
            internal const string _PDS5ZT_02005_T_ = "PDS5ZT-02005(T)";
            /// <summary>
            /// The PKTD constants name keys that also exist without the PK prefix. For example,
            /// _PKTD100000314 here and _TD100000314 further down hold different keys for different
            /// entries.
            /// </summary>
            internal const string _PKTD0T060001U = "PKTD0T060001U";
            internal const string _PKTD100000314 = "PKTD100000314";
            internal const string _PKTD100000379 = "PKTD100000379";
            internal const string _PKTD100000446 = "PKTD100000446";
            internal const string _R_600E = "R-600E";
            internal const string _R_601F = "R-601F";
            internal const string _R_620D = "R-620D";
            internal const string _R_620F = "R-620F";
            internal const string _R_620P = "R-620P";
            internal const string _R_620S = "R-620S";
            internal const string _R_640E = "R-640E";
            internal const string _R_701E = "R-701E";
            internal const string _R_741K = "R-741K";
            internal const string _R_900F = "R-900F";
            internal const string _RCN_5441S = "RCN-5441S";
            internal const string _SC_035 = "SC-035";
            internal const string _SC_DT_C403028 = "SC-DT-C403028";
            internal const string _SMH_0126 = "SMH-0126";
            /// <summary>
            /// T-prefixed numeric keys such as "T000107" keep their zeros inside the name. The name
            /// is the key with an underscore in front and no other change.
            /// </summary>
            internal const string _T000107 = "T000107";
            internal const string _T001016 = "T001016";
            internal const string _T003345 = "T003345";
            internal const string _T003353 = "T003353";
            internal const string _T003435 = "T003435";
            internal const string _T003716 = "T003716";
            internal const string _T003740 = "T003740";
            internal const string _T003905 = "T003905";
            internal const string _T004551 = "T004551";
            internal const string _T004886 = "T004886";
            internal const string _T10_04 = "T10-04";
            /// <summary>
            /// _T_BLACK31 holds "T-BLACK31" and _BLACK_31 holds "BLACK-31". The hyphen sits in a
            /// different place in each, so the two constants name different keys and different
            /// entries.
            /// </summary>
            internal const string _T_BLACK31 = "T-BLACK31";
            internal const string _TC_6010 = "TC-6010";
            internal const string _TD0T0200001 = "TD0T0200001";
            internal const string _TD100000314 = "TD100000314";
            internal const string _TD100000363 = "TD100000363";
            internal const string _TD100000370 = "TD100000370";
            internal const string _TD100000445 = "TD100000445";
            internal const string _T_SKYBLUE31 = "T-SKYBLUE31";
            internal const string _TX_634 = "TX-634";
            internal const string _WAVE_20 = "WAVE-20";
            /// <summary>
            /// Adding an ingredient that other code refers to by name takes both an AddIngredient
            /// call and a constant here. Nothing ties the two together, so a constant whose string
            /// has no matching AddIngredient key still compiles.
            /// </summary>
            internal const string _WAVE_35 = "WAVE-35";
        }
    }
}

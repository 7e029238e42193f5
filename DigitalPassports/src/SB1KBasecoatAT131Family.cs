/*
 * Assembles one product family from an embedded binary resource and a fixed ingredient table; the
 * number 1167 is used both in the resource name and as the first base constructor argument. The
 * static constructor reads the resource once into a byte array shared by the whole type, then
 * shifts the contents so that the data from byte eight onward starts at byte two. Each instance
 * wraps that same array in a MemoryStream inside a DecodeContext for the base constructor, then
 * maps IFormulationSettings to SB1KBasecoatAT131FamilyFormulationSettings. InitializeIngredients
 * fills the table by code string, and InitializeSubsets uses the nested Toners constants to group
 * some of those codes into two subsets, each with a PhysicalModel.
 */
namespace JALRILIX.Products {
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    using JALRILIX.Common;                         // PhysicalModel
    using JALRILIX.Common.Entities;                 // ProductFamily
    using JALRILIX.Common.Engines;                 // IFormulationSettings
    using JALRILIX.Common.Exceptions;              // ProductProfileInitializationException

    using SELROTEC.DDC.Fractal;                     // DecodeContext, IngredientInfo, IngredientType

    /// <summary>
    /// Defines the product family.
    /// </summary>
    [ComVisible(false)]
    public sealed class SB1KBasecoatAT131Family : ProductFamily
    {
        /// <summary>
        /// Reads the embedded resource into memory and moves the product data, starting at byte eight,
        /// to byte two of the same buffer. This effectively removes the product ID and product version from
        /// the resultant buffer.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Initializes static members of the <see cref="SB1KBasecoatAT131Family" /> class.
        /// </summary>
        /// <exception cref="ProductProfileInitializationException">thrown if the manifest resource isn't found
        /// in the executing assembly.</exception>
        static SB1KBasecoatAT131Family()
        {
            // Create the product stream.
            const string resourceLocator = "1167.product";
            // This runs once per application domain, before the first instance is created. If it
            // throws, the runtime wraps the exception in a TypeInitializationException, and every
            // later use of this type fails the same way.
            using (var productStream = System.Reflection.Assembly.GetExecutingAssembly()
                .GetManifestResourceStream(resourceLocator))
            {
                // GetManifestResourceStream returns null rather than throwing when the name is not
                // embedded. The name must match the embedded resource name exactly.
                if (productStream == null)
                {
                    // Failing here stops the family from being built on an empty or partial
                    // product buffer.
                    throw new ProductProfileInitializationException(
                        string.Format("Cannot locate K&S data product file in assembly resource with name {0}.",
                        resourceLocator));
                }

                // The buffer is sized from the stream length, so the copy below relies on the
                // whole resource having been read into it.
                ProductStream = new byte[productStream.Length];
                // Read copies from the start of the newly opened resource stream into the array,
                // which was sized from the stream's long Length. The Array.Copy below then works
                // in place. For a 20-byte resource, bytes 0 and 1 stay put, old bytes 8 to 19 move
                // to 2 to 13, and bytes 14 to 19 keep what was read, so the array is still 20
                // long. Array.Copy handles the overlapping ranges as if it copied through a
                // temporary buffer. A resource shorter than eight bytes gives a negative length,
                // and the copy then throws inside the static constructor.
                productStream.Read(ProductStream, 0, ProductStream.Length);

                // Remove the product ID and product version.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SB1KBasecoatAT131Family" /> class.
        /// </summary>
        internal SB1KBasecoatAT131Family()
            : base(1167, "SB 1K Basecoat AT131 Family", "AT131PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Callers that request IFormulationSettings from this family get
            // SB1KBasecoatAT131FamilyFormulationSettings. Registration happens per instance, after
            // the base constructor has taken the decode context.
            RegisterServiceByType<IFormulationSettings, SB1KBasecoatAT131FamilyFormulationSettings>();
        }

        /// <summary>
        /// Each ingredient is keyed by its code string. The keys used in InitializeSubsets and in
        /// Toners must match these strings exactly, including case, as with the lowercase "s2033"
        /// and "s2127". The calls run in two groups: new codes are added first, and codes already
        /// registered are then replaced through UpdateIngredient.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Register ingredients.
            AddIngredient("5XL29", new IngredientInfo(IngredientType.ToneBase, 1.02, ColorGroup.ColorGroup35, Availability.Normal, 5665, false, 0, 0, 0, 0, 0, "Carbon black pigment dispersion"));
            // The positional arguments are, in order: ingredient type, density, colour group,
            // availability, a numeric id, a flag, five numeric values, and a description. Keep new
            // entries in this same order.
            AddIngredient("5XE41", new IngredientInfo(IngredientType.ToneBase, 0.98, ColorGroup.ColorGroup140, Availability.Normal, 5666, false, 0, 0, 0, 0, 0, "5XE41 Carbizole Violet"));
            // Solvent entries take ColorGroup.Unknown, except where a GeneralPurpose group is
            // given explicitly.
            AddIngredient("7E089", new IngredientInfo(IngredientType.Solvent, 0.876, ColorGroup.Unknown, Availability.Normal, 5667, false, 0, 0, 0, 0, 0, "Ester Solvent"));
            // Inorganic effect pigments carry densities well above those of the dispersions, for
            // example 4.2 here against about 1.0 for most tone bases.
            AddIngredient("5A678", new IngredientInfo(IngredientType.InorganicEffectPigment, 4.2, ColorGroup.ColorGroup141, Availability.Normal, 5668, false, 0, 0, 0, 0, 0, "Xirallic F60-51 SW Radiant Red"));
            // 1N079 takes id 5669. The ids in this run start at 5665 with 5XL29 and rise by one
            // per entry: 5XL29 5665, 5XE41 5666, 7E089 5667, 5A678 5668. Each id is written out
            // literally, so reordering these lines renumbers nothing, and a new line needs its own
            // id.
            AddIngredient("1N079", new IngredientInfo(IngredientType.Solvent, 0.983, ColorGroup.Unknown, Availability.Normal, 5669, false, 0, 0, 0, 0, 0, "Nitrocellulose"));
            // 8H034 is the only ingredient in this method typed IngredientType.Additive. It is
            // also one of only three additions placed in ColorGroup.GeneralPurpose; the other two
            // are 7A006 and S2297 further down.
            AddIngredient("8H034", new IngredientInfo(IngredientType.Additive, 0.95, ColorGroup.GeneralPurpose, Availability.Normal, 5670, false, 0, 0, 0, 0, 0, "Additive"));
            // 5A389 is registered here as a raw effect pigment at density 1.5. The update KV9476
            // later describes a 25% 5A389 slurry at 1.157, but only that description text ties the
            // two together. No argument points from one entry to the other, so editing this line
            // leaves the slurry entry unchanged.
            AddIngredient("5A389", new IngredientInfo(IngredientType.EffectPigment, 1.5, ColorGroup.Unknown, Availability.Normal, 5671, false, 0, 0, 0, 0, 0, "Paliocrom Gold"));
            // Every entry in this method typed IngredientType.EffectPigment, added or updated,
            // gets ColorGroup.Unknown, as 5A732 does here. Groups other than Unknown and
            // GeneralPurpose appear only on tone bases, on inorganic effect pigments and on the
            // single solvent Z5331.
            AddIngredient("5A732", new IngredientInfo(IngredientType.EffectPigment, 2.9, ColorGroup.Unknown, Availability.Normal, 5672, false, 0, 0, 0, 0, 0, "Red effect pigment"));
            // 5A677 and 5A678 share the inorganic type and have densities of 4.0 and 4.2, yet they
            // sit in ColorGroup166 and ColorGroup141. The group is set separately for each entry
            // and is not derived from the type. The updates KV9484 and KV9424 mention these two
            // codes as 25% slurries, but only in their descriptions.
            AddIngredient("5A677", new IngredientInfo(IngredientType.InorganicEffectPigment, 4.0, ColorGroup.ColorGroup166, Availability.Normal, 5673, false, 0, 0, 0, 0, 0, "Xirallic T60-20 SW Sunbeam Gold"));
            // 7E002 and 7E022 both carry the bare description "Solvent", with densities 0.9 and
            // 0.94 and ids 5674 and 5710. The description is not unique, so only the key tells
            // them apart; Toners._7E002 and Toners._7E022 hold those two keys.
            AddIngredient("7E002", new IngredientInfo(IngredientType.Solvent, 0.9, ColorGroup.Unknown, Availability.Normal, 5674, false, 0, 0, 0, 0, 0, "Solvent"));
            // Z5559 is the only inorganic effect pigment among the additions that gets
            // ColorGroup.Unknown. Its density of 1.5 matches 5XE88, while 5A677, 5A678, 5A731,
            // 5PA09 and 5PB52 range from 3.1 to 4.2.
            AddIngredient("Z5559", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.5, ColorGroup.Unknown, Availability.Normal, 5675, false, 0, 0, 0, 0, 0, "Pearlescent pigment"));
            // 5XL25 and 5XL29 are both ColorGroup35 tone bases, at densities 1.01 and 1.02, with
            // almost the same description. They remain two separate ingredients because their keys
            // differ, and Toners has a constant for each.
            AddIngredient("5XL25", new IngredientInfo(IngredientType.ToneBase, 1.01, ColorGroup.ColorGroup35, Availability.Normal, 5676, false, 0, 0, 0, 0, 0, "Carbon black dispersion"));
            // Z5331 is typed Solvent, but it is the only solvent with a numbered colour group. It
            // uses ColorGroup79, which it shares with the tone bases KV7016 and KH7011H and with
            // the inorganic pigment 5A731.
            AddIngredient("Z5331", new IngredientInfo(IngredientType.Solvent, 2.47, ColorGroup.ColorGroup79, Availability.Normal, 5677, false, 0, 0, 0, 0, 0, "Pre-wetted green pigment"));
            // 5A565, at density 1.5, is the raw code that the update KV9428 describes as a 25%
            // slurry at 1.137. Each entry keeps the density written here; nothing in this method
            // computes one density from another.
            AddIngredient("5A565", new IngredientInfo(IngredientType.EffectPigment, 1.5, ColorGroup.Unknown, Availability.Normal, 5678, false, 0, 0, 0, 0, 0, "Paliocrom Orange L2800"));
            // 2A313 is named as a carrier in the descriptions of KH9335H, KH9336H and KH9337H
            // among the updates. Those mentions are plain text inside description strings, so
            // changing this key does not change those entries.
            AddIngredient("2A313", new IngredientInfo(IngredientType.Solvent, 1.044, ColorGroup.Unknown, Availability.Normal, 5679, false, 0, 0, 0, 0, 0, "Acrylic resin solution"));
            // The description repeats the code. Only the first string is used as the key.
            AddIngredient("7A003", new IngredientInfo(IngredientType.Solvent, 0.81, ColorGroup.Unknown, Availability.Normal, 5680, false, 0, 0, 0, 0, 0, "7A003 ALCOHOLS"));
            // 2M112 and 2A313 are resin solutions at densities 1.2 and 1.044, yet both are typed
            // Solvent. The type therefore puts them in the same class as entries such as 7E089,
            // whose description is "Ester Solvent".
            AddIngredient("2M112", new IngredientInfo(IngredientType.Solvent, 1.2, ColorGroup.Unknown, Availability.Normal, 5681, false, 0, 0, 0, 0, 0, "Melamine resin"));
            // 8Z143 has the same density, 0.9, as 7E002. In every addition from 5XL29 down to
            // 7E022, the five numeric values after the flag are all 0.
            AddIngredient("8Z143", new IngredientInfo(IngredientType.Solvent, 0.9, ColorGroup.Unknown, Availability.Normal, 5682, false, 0, 0, 0, 0, 0, "Amine neutralized DDBSA catalyst"));
            // 5AA01 is an effect pigment at density 2.78, second only to 5A732 at 2.9. Every other
            // effect-pigment entry in this method has a density between 1.0 and 1.5.
            AddIngredient("5AA01", new IngredientInfo(IngredientType.EffectPigment, 2.78, ColorGroup.Unknown, Availability.Normal, 5683, false, 0, 0, 0, 0, 0, "Prewetted blue pigment"));
            // Z9450 is typed Solvent with density 3.0. That is the highest density of any Solvent
            // entry in this method, above Z5595 at 2.5 and Z5331 at 2.47.
            AddIngredient("Z9450", new IngredientInfo(IngredientType.Solvent, 3.0, ColorGroup.Unknown, Availability.Normal, 5684, false, 0, 0, 0, 0, 0, "Magnesium Fluoride, Aluminum Flakes coated"));
            // 2A298 and 2A313 share the description "Acrylic resin solution", with densities 1.004
            // and 1.044. The key, not the description, decides which of the two a lookup by code
            // returns.
            AddIngredient("2A298", new IngredientInfo(IngredientType.Solvent, 1.004, ColorGroup.Unknown, Availability.Normal, 5685, false, 0, 0, 0, 0, 0, "Acrylic resin solution"));
            // Many KH tone-base descriptions among the updates name 3Z436 as their carrier, for
            // example "62% 5T070/3Z436 KH1324H". Those entries mention it only in text and do not
            // use this registration through any argument.
            AddIngredient("3Z436", new IngredientInfo(IngredientType.Solvent, 1.026, ColorGroup.Unknown, Availability.Normal, 5686, false, 0, 0, 0, 0, 0, "Alkyd resin solution, short oil"));
            AddIngredient("8H213", new IngredientInfo(IngredientType.Solvent, 0.99, ColorGroup.Unknown, Availability.Normal, 5687, false, 0, 0, 0, 0, 0, "polyamino acid ester salt"));
            // 7L038 takes id 5688 and has the lowest density of all the additions, 0.773. The next
            // entry, KV9445, takes 5690, so 5689 is not used in this block.
            AddIngredient("7L038", new IngredientInfo(IngredientType.Solvent, 0.773, ColorGroup.Unknown, Availability.Normal, 5688, false, 0, 0, 0, 0, 0, "Aliphatic hydrocarbons"));
            // The key and the description differ. Lookups use the key "KV9445".
            AddIngredient("KV9445", new IngredientInfo(IngredientType.EffectPigment, 1.177, ColorGroup.Unknown, Availability.Normal, 5690, false, 0, 0, 0, 0, 0, "KV3495"));
            // S1616H is keyed S1616H but its description is "KV4085". KV4085 is also the key of a
            // separate tone base added a few lines below at density 1.101, whereas this entry is a
            // solvent at 1.0 with ColorGroup.Unknown. Toners._S1616H holds the key, not the
            // description.
            AddIngredient("S1616H", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.Unknown, Availability.Normal, 5691, false, 0, 0, 0, 0, 0, "KV4085"));
            // KV9405, KV9413, KV9416 and KV9402 all describe 24% pastes in the same "/3Z145"
            // carrier. All four are effect pigments in ColorGroup.Unknown, with densities from
            // 1.092 to 1.104.
            AddIngredient("KV9405", new IngredientInfo(IngredientType.EffectPigment, 1.104, ColorGroup.Unknown, Availability.Normal, 5692, false, 0, 0, 0, 0, 0, "24% 5A470/3Z145 TCR3010 ALUMINUM PASTE/Setal 26-1617"));
            // KV3495 is keyed and described as "KV3495". KV9445 above also has the description
            // "KV3495", so the two entries show the same text but are different ingredients:
            // KV9445 is an effect pigment at 1.177, and this one is a ColorGroup141 tone base at
            // 1.072.
            AddIngredient("KV3495", new IngredientInfo(IngredientType.ToneBase, 1.072, ColorGroup.ColorGroup141, Availability.Normal, 5693, false, 0, 0, 0, 0, 0, "KV3495"));
            AddIngredient("s2033", new IngredientInfo(IngredientType.Solvent, 0.894, ColorGroup.Unknown, Availability.Normal, 5694, false, 0, 0, 0, 0, 0, "CAB solution"));
            // KH9334H is added here as an effect pigment with id 5695. The next codes in sequence,
            // KH9335H, KH9336H and KH9337H, come in later through UpdateIngredient with ids 6, 7
            // and 8.
            AddIngredient("KH9334H", new IngredientInfo(IngredientType.EffectPigment, 1.042, ColorGroup.Unknown, Availability.Normal, 5695, false, 0, 0, 0, 0, 0, "Aluminum Dispersion"));
            // KH8080H, a ColorGroup37 tone base, is added here. Its neighbours KH8079H and KH8081H
            // come in through UpdateIngredient with ids 231 and 232 and the same colour group.
            AddIngredient("KH8080H", new IngredientInfo(IngredientType.ToneBase, 1.068, ColorGroup.ColorGroup37, Availability.Normal, 5696, false, 0, 0, 0, 0, 0, "Blue"));
            // KV4085 is a ColorGroup35 tone base at density 1.101. The solvent S1616H above uses
            // this code as its description, but only as text.
            AddIngredient("KV4085", new IngredientInfo(IngredientType.ToneBase, 1.101, ColorGroup.ColorGroup35, Availability.Normal, 5697, false, 0, 0, 0, 0, 0, "KV4085"));
            // KH1346H is a ColorGroup164 tone base at density 1.418. The same group is given to
            // 5T070, KH1324H and KV1113.
            AddIngredient("KH1346H", new IngredientInfo(IngredientType.ToneBase, 1.418, ColorGroup.ColorGroup164, Availability.Normal, 5698, false, 0, 0, 0, 0, 0, "White dispersion"));
            AddIngredient("KV9379", new IngredientInfo(IngredientType.EffectPigment, 1.076, ColorGroup.Unknown, Availability.Normal, 5699, false, 0, 0, 0, 0, 0, "Aluminum-24% 5A209"));
            AddIngredient("KV9382", new IngredientInfo(IngredientType.EffectPigment, 1.09, ColorGroup.Unknown, Availability.Normal, 5700, false, 0, 0, 0, 0, 0, "3725 Yellow"));
            AddIngredient("s2127", new IngredientInfo(IngredientType.Solvent, 1.369, ColorGroup.Unknown, Availability.Normal, 5701, false, 0, 0, 0, 0, 0, "Inert dispersion"));
            AddIngredient("KV9416", new IngredientInfo(IngredientType.EffectPigment, 1.092, ColorGroup.Unknown, Availability.Normal, 5702, false, 0, 0, 0, 0, 0, "24% Z5523/3Z145 TSB 2180A ALUMINUM PASTE/Setal 26-1617"));
            // KV2377 is a tone base in ColorGroup166, although its description shares the "/3Z145"
            // carrier text with the 24% effect pastes around it. The type and group arguments, not
            // the text, decide how the entry is classed.
            AddIngredient("KV2377", new IngredientInfo(IngredientType.ToneBase, 1.04, ColorGroup.ColorGroup166, Availability.Normal, 5703, false, 0, 0, 0, 0, 0, "17% Z5444/3Z145 BAYFAST YELLOW Y-5688/Setal 26-1617"));
            AddIngredient("KV9413", new IngredientInfo(IngredientType.EffectPigment, 1.098, ColorGroup.Unknown, Availability.Normal, 5704, false, 0, 0, 0, 0, 0, "24% 5A329/3Z145 STAPA ALOXAL PM 4010/Setal 26-1617"));
            AddIngredient("KV9402", new IngredientInfo(IngredientType.EffectPigment, 1.093, ColorGroup.Unknown, Availability.Normal, 5705, false, 0, 0, 0, 0, 0, "24% 5A335/3Z145 SPARKLE SILVER PREMIER 331-AR/26-1617"));
            // KV7016 is a ColorGroup79 tone base at density 1.087. It shares that group with
            // KH7011H, the solvent Z5331 and the inorganic pigment 5A731.
            AddIngredient("KV7016", new IngredientInfo(IngredientType.ToneBase, 1.087, ColorGroup.ColorGroup79, Availability.Normal, 5706, false, 0, 0, 0, 0, 0, "17.65% 5V214 / 3Z145"));
            AddIngredient("1V241", new IngredientInfo(IngredientType.Solvent, 0.932, ColorGroup.Unknown, Availability.Normal, 5707, false, 0, 0, 0, 0, 0, "WRJ-20% 1V241 20% 1V241 vinyl solution"));
            AddIngredient("KV9378", new IngredientInfo(IngredientType.EffectPigment, 1.072, ColorGroup.Unknown, Availability.Normal, 5708, false, 0, 0, 0, 0, 0, "3725 Aluminum Silver"));
            // 5T070 is a tone base at density 3.9; every other tone base in this method stays
            // below 1.9. The update KH1324H describes a 62% 5T070 paste at 1.876, so both codes
            // exist as separate entries.
            AddIngredient("5T070", new IngredientInfo(IngredientType.ToneBase, 3.9, ColorGroup.ColorGroup164, Availability.Normal, 5709, false, 0, 0, 0, 0, 0, "Pigment"));
            AddIngredient("7E022", new IngredientInfo(IngredientType.Solvent, 0.94, ColorGroup.Unknown, Availability.Normal, 5710, false, 0, 0, 0, 0, 0, "Solvent"));
            // From here on, the entries pass 1 as the last numeric argument instead of 0. Their
            // ids also jump to 5824 and above, leaving the earlier block of 5665 to 5710.
            AddIngredient("7E034", new IngredientInfo(IngredientType.Solvent, 0.872, ColorGroup.Unknown, Availability.Normal, 5824, false, 0.0, 0, 0, 0, 1, "Alkylecetate"));
            // Z5593, Z5594 and Z5596 share density 1.29 and take ids 5825, 5826 and 5828. Z5595,
            // between them at density 2.5, takes 5827. Z5594's description only repeats its key.
            AddIngredient("Z5593", new IngredientInfo(IngredientType.Solvent, 1.29, ColorGroup.Unknown, Availability.Normal, 5825, false, 0.0, 0, 0, 0, 1, "Modified Polyecrylate"));
            AddIngredient("Z5594", new IngredientInfo(IngredientType.Solvent, 1.29, ColorGroup.Unknown, Availability.Normal, 5826, false, 0.0, 0, 0, 0, 1, "Z5594"));
            AddIngredient("Z5595", new IngredientInfo(IngredientType.Solvent, 2.5, ColorGroup.Unknown, Availability.Normal, 5827, false, 0.0, 0, 0, 0, 1, "Glass Oxide"));
            AddIngredient("Z5596", new IngredientInfo(IngredientType.Solvent, 1.29, ColorGroup.Unknown, Availability.Normal, 5828, false, 0.0, 0, 0, 0, 1, "Modified Polyacrylate"));
            // Several ids further down are far apart, for example 33738 here and 40002 and 43080
            // below. Nothing in this file requires ids to be contiguous.
            AddIngredient("7A006", new IngredientInfo(IngredientType.Solvent, 0.785, ColorGroup.GeneralPurpose, Availability.Normal, 33738, false, 0.0, 0, 0, 0, 1, "ISOPROPYLALCOHOL"));
            // KH2364H is added here with id 33739. The other KH tone bases, such as KH2202H and
            // KH2205H, come in through UpdateIngredient with ids from 204 upward. This entry
            // shares ColorGroup166 with them.
            AddIngredient("KH2364H", new IngredientInfo(IngredientType.ToneBase, 1.322, ColorGroup.ColorGroup166, Availability.Normal, 33739, false, 0.0, 0, 0, 0, 1, "KH2364H Yellow Iron Oxide"));
            // In this run the ids go 33738 for 7A006, 33739 for KH2364H, 33741 for KV9463, 33743
            // for KV9515 and 33745 for S2297. That leaves 33740, 33742 and 33744 unused.
            AddIngredient("KV9463", new IngredientInfo(IngredientType.EffectPigment, 1.178, ColorGroup.Unknown, Availability.Normal, 33741, false, 0.0, 0, 0, 0, 1, "KV9463 5A725 Aluminum Slurry"));
            AddIngredient("KV9515", new IngredientInfo(IngredientType.EffectPigment, 1.157, ColorGroup.Unknown, Availability.Normal, 33743, false, 0.0, 0, 0, 0, 1, "KV9515 5AC78 PALIO BRILLIANT ORANGE L2850"));
            AddIngredient("S2297", new IngredientInfo(IngredientType.Solvent, 1.047, ColorGroup.GeneralPurpose, Availability.Normal, 33745, false, 0.0, 0, 0, 0, 1, "S2297 Polyester Building Block"));
            // 5PA09 and 5PB52 share the inorganic type and density 3.1 but fall in different
            // groups, ColorGroup37 and ColorGroup141. The raw inorganic pigments set through
            // UpdateIngredient further down all use 1.0 and Unknown instead.
            AddIngredient("5PA09", new IngredientInfo(IngredientType.InorganicEffectPigment, 3.1, ColorGroup.ColorGroup37, Availability.Normal, 34705, false, 0.0, 0, 0, 0, 1, "Exterior Blue Pearl KC9225-WR-CR"));
            // KV8095 and KV8133 are ColorGroup37 tone bases with ids 40002 and 42807. The same
            // group is also given to KH8080H, KH8079H, KH8081H and KV8137, which use much lower
            // ids.
            AddIngredient("KV8095", new IngredientInfo(IngredientType.ToneBase, 0.991, ColorGroup.ColorGroup37, Availability.Normal, 40002, false, 0.0, 0, 0, 0, 1, "PALIOGEN BLUE"));
            AddIngredient("5PB52", new IngredientInfo(IngredientType.InorganicEffectPigment, 3.1, ColorGroup.ColorGroup141, Availability.Normal, 42803, false, 0.0, 0, 0, 0, 1, "Iriodin 9505 Red-Violet"));
            AddIngredient("5XE88", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.5, ColorGroup.ColorGroup166, Availability.Normal, 42805, false, 0.0, 0, 0, 0, 1, "Mearlite Radiant Pearl SSQ"));
            AddIngredient("KV8133", new IngredientInfo(IngredientType.ToneBase, 1.02, ColorGroup.ColorGroup37, Availability.Normal, 42807, false, 0.0, 0, 0, 0, 1, "INDO VIOLET 23"));
            // 5A731 is the last addition. The update KV9483 describes a 25% 5A731 slurry at
            // density 1.231 against 4.0 here; each entry keeps its own value.
            AddIngredient("5A731", new IngredientInfo(IngredientType.InorganicEffectPigment, 4.0, ColorGroup.ColorGroup79, Availability.Normal, 43080, false, 0.0, 0, 0, 0, 1, "Xirallic T60-24 SW Stellar Green"));

            // Update previously registered ingredients.
            UpdateIngredient("S1629H", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 1, false, 0, 0, 0, 0, 0, "Binder hiding corrector"));
            // Updates keep the same argument layout as the additions. Their ids run from 1 upward
            // with some numbers skipped, for example 21, 25 and 32.
            UpdateIngredient("S1628H", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 2, false, 0, 0, 0, 0, 0, "Melamine Binder"));
            // S2310's description ends with a space, and the stored string keeps that space.
            // S1629H, S1628H and S2310 all use ColorGroup.GeneralPurpose and take ids 1, 2 and 3.
            UpdateIngredient("S2310", new IngredientInfo(IngredientType.Solvent, 0.958, ColorGroup.GeneralPurpose, Availability.Normal, 3, false, 0, 0, 0, 0, 0, "Melamine Binder for High PVC "));
            // S2321 and S2295 share the description "Gloss Corrector". They differ in type
            // (Solvent against Fcf), density (1.024 against 1.0) and group (Unknown against
            // GeneralPurpose).
            UpdateIngredient("S2321", new IngredientInfo(IngredientType.Solvent, 1.024, ColorGroup.Unknown, Availability.Normal, 4, false, 0, 0, 0, 0, 0, "Gloss Corrector"));
            // This is the only entry given IngredientType.Fcf.
            UpdateIngredient("S2295", new IngredientInfo(IngredientType.Fcf, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 5, false, 0, 0, 0, 0, 0, "Gloss Corrector"));
            // The slurries from KH9335H onward carry the key again in brackets at the end of the
            // description, as with "(KH9335H)". Only the first argument to UpdateIngredient is the
            // key.
            UpdateIngredient("KH9335H", new IngredientInfo(IngredientType.EffectPigment, 1.018, ColorGroup.Unknown, Availability.Normal, 6, false, 0, 0, 0, 0, 0, "24% 5A187/2A313 (KH9335H)"));
            UpdateIngredient("KH9336H", new IngredientInfo(IngredientType.EffectPigment, 1.055, ColorGroup.Unknown, Availability.Normal, 7, false, 0, 0, 0, 0, 0, "24% 5A267/2A313 (KH9336H)"));
            UpdateIngredient("KH9337H", new IngredientInfo(IngredientType.EffectPigment, 1.084, ColorGroup.Unknown, Availability.Normal, 8, false, 0, 0, 0, 0, 0, "24% 5A193/2A313 (KH9337H)"));
            // KV9424's description names 5A678, which is registered above as its own inorganic
            // entry at density 4.2. This slurry is typed EffectPigment at 1.253, so the same raw
            // code shows up under two types.
            UpdateIngredient("KV9424", new IngredientInfo(IngredientType.EffectPigment, 1.253, ColorGroup.Unknown, Availability.Normal, 9, false, 0, 0, 0, 0, 0, "25% 5A678 Xirallic F60-51 SW Radiant Red"));
            UpdateIngredient("KV9428", new IngredientInfo(IngredientType.EffectPigment, 1.137, ColorGroup.Unknown, Availability.Normal, 10, false, 0, 0, 0, 0, 0, "25% 5A565 Paliocrom Orange L2800"));
            UpdateIngredient("KV9429", new IngredientInfo(IngredientType.EffectPigment, 1.244, ColorGroup.Unknown, Availability.Normal, 11, false, 0, 0, 0, 0, 0, "25% 5A676 XIRALLIC Crystal silver T60-10 SW"));
            UpdateIngredient("KV9431", new IngredientInfo(IngredientType.EffectPigment, 1.158, ColorGroup.Unknown, Availability.Normal, 12, false, 0, 0, 0, 0, 0, "25% 5A326 TCR6020A"));
            UpdateIngredient("KV9432", new IngredientInfo(IngredientType.EffectPigment, 1.162, ColorGroup.Unknown, Availability.Normal, 13, false, 0, 0, 0, 0, 0, "25% 5A193 SS 3122-AR"));
            UpdateIngredient("KV9433", new IngredientInfo(IngredientType.EffectPigment, 1.129, ColorGroup.Unknown, Availability.Normal, 14, false, 0, 0, 0, 0, 0, "25% 5A187 SS 3201-ST"));
            UpdateIngredient("KV9434", new IngredientInfo(IngredientType.EffectPigment, 1.115, ColorGroup.Unknown, Availability.Normal, 15, false, 0, 0, 0, 0, 0, "25% 5A387 SSP-353"));
            UpdateIngredient("KV9435", new IngredientInfo(IngredientType.EffectPigment, 1.162, ColorGroup.Unknown, Availability.Normal, 16, false, 0, 0, 0, 0, 0, "25% 5A520 SSP-554"));
            UpdateIngredient("KV9436", new IngredientInfo(IngredientType.EffectPigment, 1.147, ColorGroup.Unknown, Availability.Normal, 17, false, 0, 0, 0, 0, 0, "25% 5A724 SSP-552"));
            UpdateIngredient("KV9437", new IngredientInfo(IngredientType.EffectPigment, 1.158, ColorGroup.Unknown, Availability.Normal, 18, false, 0, 0, 0, 0, 0, "25% 5A511 Stapa Aloxal PM 3010"));
            UpdateIngredient("KV9438", new IngredientInfo(IngredientType.EffectPigment, 1.17, ColorGroup.Unknown, Availability.Normal, 19, false, 0, 0, 0, 0, 0, "25% 5A335 SSP 331-AR"));
            UpdateIngredient("KV9439", new IngredientInfo(IngredientType.EffectPigment, 1.14, ColorGroup.Unknown, Availability.Normal, 20, false, 0, 0, 0, 0, 0, "25% 5A336 SSP 533-AR"));
            UpdateIngredient("KV9442", new IngredientInfo(IngredientType.EffectPigment, 1.181, ColorGroup.Unknown, Availability.Normal, 22, false, 0, 0, 0, 0, 0, "DALDARA KV9442 5A209 L-1792ST"));
            UpdateIngredient("KV9443", new IngredientInfo(IngredientType.EffectPigment, 1.026, ColorGroup.Unknown, Availability.Normal, 23, false, 0, 0, 0, 0, 0, "25% 5A332 Fireflake D557BL Blue"));
            UpdateIngredient("KV9444", new IngredientInfo(IngredientType.EffectPigment, 1.19, ColorGroup.Unknown, Availability.Normal, 24, false, 0, 0, 0, 0, 0, "25% 5A329 Stapa Aloxal PM 4010"));
            // KV9445 does not appear in this run. It was added above through AddIngredient with id
            // 5690, so after KV9444 at id 24 this run continues with KV9446 at 26.
            UpdateIngredient("KV9446", new IngredientInfo(IngredientType.EffectPigment, 1.15, ColorGroup.Unknown, Availability.Normal, 26, false, 0, 0, 0, 0, 0, "25% 5A208 L-406AR"));
            UpdateIngredient("KV9447", new IngredientInfo(IngredientType.EffectPigment, 1.176, ColorGroup.Unknown, Availability.Normal, 27, false, 0, 0, 0, 0, 0, "25% 5A980 Tufflake 3620"));
            UpdateIngredient("KV9457", new IngredientInfo(IngredientType.EffectPigment, 1.241, ColorGroup.Unknown, Availability.Normal, 28, false, 0, 0, 0, 0, 0, "25% 5A704 Xirallic T60-23 SW ND150 Galaxy Blue"));
            UpdateIngredient("KV9458", new IngredientInfo(IngredientType.EffectPigment, 1.166, ColorGroup.Unknown, Availability.Normal, 29, false, 0, 0, 0, 0, 0, "25% 5A796 TSB 2180A"));
            UpdateIngredient("KV9460", new IngredientInfo(IngredientType.EffectPigment, 1.243, ColorGroup.Unknown, Availability.Normal, 30, false, 0, 0, 0, 0, 0, "25% 5A798 Xirallic T60-21 SW Solaris Red"));
            // KV9463 is not in this run either. It was added above with id 33741, and the run goes
            // from KV9462 at id 31 to KV9464 at 33.
            UpdateIngredient("KV9462", new IngredientInfo(IngredientType.EffectPigment, 1.17, ColorGroup.Unknown, Availability.Normal, 31, false, 0, 0, 0, 0, 0, "25% 5A976 Sparkle Silver Ultra 6756"));
            UpdateIngredient("KV9464", new IngredientInfo(IngredientType.EffectPigment, 1.157, ColorGroup.Unknown, Availability.Normal, 33, false, 0, 0, 0, 0, 0, "25% 5A283 Alpaste 8160N-AR"));
            UpdateIngredient("KV9465", new IngredientInfo(IngredientType.EffectPigment, 1.165, ColorGroup.Unknown, Availability.Normal, 34, false, 0, 0, 0, 0, 0, "25% 5A471 Stapa Metallux 2156"));
            UpdateIngredient("KV9470", new IngredientInfo(IngredientType.EffectPigment, 1.155, ColorGroup.Unknown, Availability.Normal, 35, false, 0, 0, 0, 0, 0, "25% 5A384 Paliocrom Gold L 2020"));
            UpdateIngredient("KV9473", new IngredientInfo(IngredientType.EffectPigment, 1.159, ColorGroup.Unknown, Availability.Normal, 36, false, 0, 0, 0, 0, 0, "25% 5A176 Sparkle Silver 6246-AR"));
            UpdateIngredient("KV9475", new IngredientInfo(IngredientType.EffectPigment, 1.157, ColorGroup.Unknown, Availability.Normal, 37, false, 0, 0, 0, 0, 0, "25% 5A323 Stapa Aloxal PM 2010"));
            UpdateIngredient("KV9476", new IngredientInfo(IngredientType.EffectPigment, 1.157, ColorGroup.Unknown, Availability.Normal, 38, false, 0, 0, 0, 0, 0, "25% 5A389 Paliocrom Gold"));
            // KV9483, KV9484 and KV9476 describe 25% slurries of 5A731, 5A677 and 5A389. Those raw
            // codes were added through AddIngredient above, so the raw codes and their slurries
            // are all registered.
            UpdateIngredient("KV9483", new IngredientInfo(IngredientType.EffectPigment, 1.231, ColorGroup.Unknown, Availability.Normal, 39, false, 0, 0, 0, 0, 0, "25% 5A731 Xirallic T60-24 Stellar Green"));
            UpdateIngredient("KV9484", new IngredientInfo(IngredientType.EffectPigment, 1.243, ColorGroup.Unknown, Availability.Normal, 40, false, 0, 0, 0, 0, 0, "25% 5A677 XIRALLIC SUNBEAM GOLD"));
            // KV9485 and KV9424 both describe a 25% 5A678 slurry. KV9485 adds the 2A337 carrier
            // and has density 1.09 against 1.253. 2A337 itself is updated near the end of this
            // method with id 269.
            UpdateIngredient("KV9485", new IngredientInfo(IngredientType.EffectPigment, 1.09, ColorGroup.Unknown, Availability.Normal, 41, false, 0, 0, 0, 0, 0, "25% 5A678/2A337  XIRALLIC F60-51 Radiant Red SW"));
            UpdateIngredient("KV9493", new IngredientInfo(IngredientType.EffectPigment, 1.195, ColorGroup.Unknown, Availability.Normal, 42, false, 0, 0, 0, 0, 0, "25% 5M382 Metashine 2025PSTM"));
            UpdateIngredient("KV9499", new IngredientInfo(IngredientType.EffectPigment, 1.152, ColorGroup.Unknown, Availability.Normal, 43, false, 0, 0, 0, 0, 0, "25% 5AA02 FIREFLAKE D507-GR Green"));
            UpdateIngredient("KV9500", new IngredientInfo(IngredientType.EffectPigment, 1.235, ColorGroup.Unknown, Availability.Normal, 44, false, 0, 0, 0, 0, 0, "25% 5A746 T60-25 Xirallic Cosmic Turquoise"));
            UpdateIngredient("KV9502", new IngredientInfo(IngredientType.EffectPigment, 1.181, ColorGroup.Unknown, Availability.Normal, 45, false, 0, 0, 0, 0, 0, "25% 5AA07 SSU-6605 Aluminum Slurry"));
            UpdateIngredient("KV9504", new IngredientInfo(IngredientType.EffectPigment, 1.25, ColorGroup.Unknown, Availability.Normal, 46, false, 0, 0, 0, 0, 0, "25% 5A692 XIRALLIC F60-50 SW Fireside Copper"));
            UpdateIngredient("KV9506", new IngredientInfo(IngredientType.EffectPigment, 1.183, ColorGroup.Unknown, Availability.Normal, 47, false, 0, 0, 0, 0, 0, "25% 5AB48/2G157 TCR3015A"));
            UpdateIngredient("KV9507", new IngredientInfo(IngredientType.EffectPigment, 1.157, ColorGroup.Unknown, Availability.Normal, 48, false, 0, 0, 0, 0, 0, "25% 5AB34 Paliocrom Brilliant Gold L2650"));
            UpdateIngredient("KV9509", new IngredientInfo(IngredientType.EffectPigment, 1.177, ColorGroup.Unknown, Availability.Normal, 49, false, 0, 0, 0, 0, 0, "25% 5AC17 Silberline Sparkle Silver Ultra 6704 Aluminum"));
            // KV9510, id 50, ends the run of effect-pigment slurries. The entries after it switch
            // first to raw effect pigments and then to inorganic ones.
            UpdateIngredient("KV9510", new IngredientInfo(IngredientType.EffectPigment, 1.206, ColorGroup.Unknown, Availability.Normal, 50, false, 0, 0, 0, 0, 0, "25% T0668 Specraflair Magnesium  Fluroride Al"));
            // The ChromaFlair, Iriodin and Mearlin raw pigments below all use density 1.0 and
            // ColorGroup.Unknown. The 25% slurries above carry their own measured densities.
            UpdateIngredient("5P266", new IngredientInfo(IngredientType.EffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 51, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 000 #10095039"));
            // The raw effect pigments 5P266 to 5P273 have consecutive keys and consecutive ids 51
            // to 58. Unlike the raw 5P codes further down, they are typed EffectPigment, not
            // InorganicEffectPigment.
            UpdateIngredient("5P267", new IngredientInfo(IngredientType.EffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 52, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 060 #10095044"));
            UpdateIngredient("5P268", new IngredientInfo(IngredientType.EffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 53, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 080 #10095045"));
            UpdateIngredient("5P269", new IngredientInfo(IngredientType.EffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 54, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 190 #10095042"));
            UpdateIngredient("5P270", new IngredientInfo(IngredientType.EffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 55, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 230 #10095043"));
            UpdateIngredient("5P271", new IngredientInfo(IngredientType.EffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 56, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 280 #10095047"));
            UpdateIngredient("5P272", new IngredientInfo(IngredientType.EffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 57, false, 0, 0, 0, 0, 0, "CHROMAFLAIR PURPLE/ORANGE 300"));
            UpdateIngredient("5P273", new IngredientInfo(IngredientType.EffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 58, false, 0, 0, 0, 0, 0, "CHROMAFLAIR 334 #10095048"));
            // KV9421 starts the inorganic slurries, with ids from 59 up to 107. Its description
            // names 5P010, which is updated further down as a raw pigment with id 123.
            UpdateIngredient("KV9421", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.199, ColorGroup.Unknown, Availability.Normal, 59, false, 0, 0, 0, 0, 0, "25% 5P010 Iriodin 9205 Rutile Platinum Gold"));
            UpdateIngredient("KV9422", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.222, ColorGroup.Unknown, Availability.Normal, 60, false, 0, 0, 0, 0, 0, "25% 5P022 Iriodin 9225 Rutile Blue Pearl"));
            UpdateIngredient("KV9423", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.2, ColorGroup.Unknown, Availability.Normal, 61, false, 0, 0, 0, 0, 0, "25% 5P277 Lumina Gold 2303D"));
            UpdateIngredient("KV9425", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.235, ColorGroup.Unknown, Availability.Normal, 62, false, 0, 0, 0, 0, 0, "25% 5P507 030CZ Black Olive (Restricted use,)"));
            // KV9426 and KV9487 both describe a 25% 5P066 slurry, at densities 1.205 and 1.143.
            // They are separate keys, and 5P066 itself is updated later with id 172.
            UpdateIngredient("KV9426", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.205, ColorGroup.Unknown, Availability.Normal, 63, false, 0, 0, 0, 0, 0, "25% 5P066 Mearlin 139X/MND White "));
            UpdateIngredient("KV9427", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.229, ColorGroup.Unknown, Availability.Normal, 64, false, 0, 0, 0, 0, 0, "25% 5P505 6303D/MND Lumina Red/Blue"));
            UpdateIngredient("KV9430", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.176, ColorGroup.Unknown, Availability.Normal, 65, false, 0, 0, 0, 0, 0, "25% 5P144 Mearlin 139Z/MND Bright Silver"));
            UpdateIngredient("KV9441", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.212, ColorGroup.Unknown, Availability.Normal, 66, false, 0, 0, 0, 0, 0, "25% 5P148 Mearlin 259Z/MND  Bronze"));
            UpdateIngredient("KV9448", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.226, ColorGroup.Unknown, Availability.Normal, 67, false, 0, 0, 0, 0, 0, "25% 5P038 Iriodin 9235 Rutile Green Pearl"));
            UpdateIngredient("KV9449", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.232, ColorGroup.Unknown, Availability.Normal, 68, false, 0, 0, 0, 0, 0, "25% 5P014 Iriodin 9524 Red Satin"));
            UpdateIngredient("KV9450", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.196, ColorGroup.Unknown, Availability.Normal, 69, false, 0, 0, 0, 0, 0, "25% 5P075 Mearlin 7289Z/MND Blue-Green"));
            UpdateIngredient("KV9451", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.218, ColorGroup.Unknown, Availability.Normal, 70, false, 0, 0, 0, 0, 0, "25% 5P048 Iriodin 9215 Rutile Red Pearl SW"));
            // KV9452 takes id 72 right after KV9451 at 70, so id 71 is unused in this run.
            UpdateIngredient("KV9452", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.222, ColorGroup.Unknown, Availability.Normal, 72, false, 0, 0, 0, 0, 0, "25% 5P049 Iriodin 9219 Rutile Lilac Pearl WR"));
            UpdateIngredient("KV9453", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.205, ColorGroup.Unknown, Availability.Normal, 73, false, 0, 0, 0, 0, 0, "25% 5P096 Mearlin 339X/MND HI-Lite Orange"));
            UpdateIngredient("KV9454", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.222, ColorGroup.Unknown, Availability.Normal, 74, false, 0, 0, 0, 0, 0, "25% 5P023 Iriodin 9502 Red-Brown WR"));
            UpdateIngredient("KV9455", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.22, ColorGroup.Unknown, Availability.Normal, 75, false, 0, 0, 0, 0, 0, "25% 5P146 Mearlin 459Z/MND Super Russet"));
            UpdateIngredient("KV9456", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.222, ColorGroup.Unknown, Availability.Normal, 76, false, 0, 0, 0, 0, 0, "25% 5P552 Afflair 97219 Ultra Lilac SW ND-150"));
            UpdateIngredient("KV9459", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.538, ColorGroup.Unknown, Availability.Normal, 77, false, 0, 0, 0, 0, 0, "25% 5P612 Colorstream T20-02 WNT Arctic Fire"));
            UpdateIngredient("KV9461", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.184, ColorGroup.Unknown, Availability.Normal, 78, false, 0, 0, 0, 0, 0, "25% 5P611 Colorstream F20-00 WNT Autumn Mystery"));
            UpdateIngredient("KV9466", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.248, ColorGroup.Unknown, Availability.Normal, 79, false, 0, 0, 0, 0, 0, "DALDARA KV9466 5P543 7303D LUM AQUA BLUE"));
            // KV9467 takes id 81 right after KV9466 at 79, so id 80 is unused.
            UpdateIngredient("KV9467", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.219, ColorGroup.Unknown, Availability.Normal, 81, false, 0, 0, 0, 0, 0, "25% 5P191 Iriodin 9505 WR II Red Violet  "));
            UpdateIngredient("KV9468", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.216, ColorGroup.Unknown, Availability.Normal, 82, false, 0, 0, 0, 0, 0, "25% 5P047 Iriodin  9111 Rutile Fine Satin WR "));
            UpdateIngredient("KV9469", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.241, ColorGroup.Unknown, Availability.Normal, 83, false, 0, 0, 0, 0, 0, "25% 5P506 8303D/MND Lumina Green"));
            UpdateIngredient("KV9471", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.22, ColorGroup.Unknown, Availability.Normal, 84, false, 0, 0, 0, 0, 0, "25% 5P034 Mearlin 359V/MND Fine Copper"));
            UpdateIngredient("KV9472", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.226, ColorGroup.Unknown, Availability.Normal, 85, false, 0, 0, 0, 0, 0, "25% 5P483 339Z/MND Super Orange"));
            UpdateIngredient("KV9474", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.222, ColorGroup.Unknown, Availability.Normal, 86, false, 0, 0, 0, 0, 0, "25% 5P027 Iriodin 9121 Luster WR Satin "));
            UpdateIngredient("KV9477", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.225, ColorGroup.Unknown, Availability.Normal, 87, false, 0, 0, 0, 0, 0, "25% 5P184 Iriodin 9507 Scarab Red"));
            UpdateIngredient("KV9478", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.2, ColorGroup.Unknown, Availability.Normal, 88, false, 0, 0, 0, 0, 0, "25% 5P484 T20-01 WNT Colorstream Viola Fantasy"));
            UpdateIngredient("KV9479", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.256, ColorGroup.Unknown, Availability.Normal, 89, false, 0, 0, 0, 0, 0, "25% 5P276 T303D LUMINA TURQUOISE"));
            UpdateIngredient("KV9481", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.225, ColorGroup.Unknown, Availability.Normal, 90, false, 0, 0, 0, 0, 0, "25% 5P009  Iriodin 9504 RED"));
            UpdateIngredient("KV9482", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.22, ColorGroup.Unknown, Availability.Normal, 91, false, 0, 0, 0, 0, 0, "25% 5P072  MEARLIN 449X/MND RUSSET EXT"));
            UpdateIngredient("KV9486", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 92, false, 0, 0, 0, 0, 0, "25% 5P059  AFFLAIR 9303WR ROYAL GOLD "));
            UpdateIngredient("KV9487", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.143, ColorGroup.Unknown, Availability.Normal, 93, false, 0, 0, 0, 0, 0, "25% 5P066 Mearlin 139X/MND White (low polyester, F/S)"));
            UpdateIngredient("KV9489", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.222, ColorGroup.Unknown, Availability.Normal, 94, false, 0, 0, 0, 0, 0, "25% 5P593 Brilliant Silver White A-903S"));
            // KV9491 and KV9423 both describe a 25% 5P277 slurry. KV9491 adds the 2A337 carrier
            // and has density 1.098 against 1.2, the same pattern as KV9485 against KV9424.
            UpdateIngredient("KV9491", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.098, ColorGroup.Unknown, Availability.Normal, 95, false, 0, 0, 0, 0, 0, "25% 5P277/2A337 LUMINA GOLD 2303D/MND"));
            UpdateIngredient("KV9492", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.223, ColorGroup.Unknown, Availability.Normal, 96, false, 0, 0, 0, 0, 0, "25% 5P056 Iriodin 9221 Fine Blue"));
            UpdateIngredient("KV9494", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.223, ColorGroup.Unknown, Availability.Normal, 97, false, 0, 0, 0, 0, 0, "25% 5P058 Iriodin 9201 Fine Yellow"));
            UpdateIngredient("KV9496", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.209, ColorGroup.Unknown, Availability.Normal, 98, false, 0, 0, 0, 0, 0, "25% 5P246 Iriodin 9605 Blue-Shade Silver"));
            UpdateIngredient("KV9497", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.211, ColorGroup.Unknown, Availability.Normal, 99, false, 0, 0, 0, 0, 0, "25% 5P222 2329Z/MND SUPER BRASS"));
            UpdateIngredient("KV9498", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.222, ColorGroup.Unknown, Availability.Normal, 100, false, 0, 0, 0, 0, 0, "25% 5P077 Mearlin Bright Orange 3339 X"));
            UpdateIngredient("KV9501", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.218, ColorGroup.Unknown, Availability.Normal, 101, false, 0, 0, 0, 0, 0, "25% 5P475 Iriodin 9508 SW Orange"));
            UpdateIngredient("KV9503", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.235, ColorGroup.Unknown, Availability.Normal, 102, false, 0, 0, 0, 0, 0, "25% 5P589 Mearlin CFS 6303M Micro Blue"));
            UpdateIngredient("KV9505", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.226, ColorGroup.Unknown, Availability.Normal, 103, false, 0, 0, 0, 0, 0, "25% 5P057 Iriodin 9444 Moss Green"));
            UpdateIngredient("KV9508", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.228, ColorGroup.Unknown, Availability.Normal, 104, false, 0, 0, 0, 0, 0, "25% 5P620 Pyrisma T81-23 SW Liquid Blue"));
            UpdateIngredient("KV9511", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.241, ColorGroup.Unknown, Availability.Normal, 105, false, 0, 0, 0, 0, 0, "25% 5AB92  Xirallic Micro Silver T61-10 WNT"));
            UpdateIngredient("KV9512", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.227, ColorGroup.Unknown, Availability.Normal, 106, false, 0, 0, 0, 0, 0, "25% 5P617 Pyrisma green"));
            UpdateIngredient("KV9513", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.22, ColorGroup.Unknown, Availability.Normal, 107, false, 0, 0, 0, 0, 0, "25%5P548 Iriodin® 9612 Silver Grey MICA SLURRY"));
            // The raw inorganic pigments run from 5P001 at id 108 to 5P593 at id 203. Only 142 is
            // skipped, between 5P280 at 141 and 5P026 at 143.
            UpdateIngredient("5P001", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 108, false, 0, 0, 0, 0, 0, "IRIODIN 101 SQ RUTILE SILVER"));
            UpdateIngredient("5P006", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 109, false, 0, 0, 0, 0, 0, "IRIODON 205 RUT PLAT GOLD"));
            UpdateIngredient("5P524", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 110, false, 0, 0, 0, 0, 0, "IRIODIN 205 SQC RUTILE PLATINUM"));
            UpdateIngredient("5P003", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 111, false, 0, 0, 0, 0, 0, "IRIODIN 225 SQ RUTILE BLUE PEARL"));
            // 5P003 and 5P758 have the same description except for one suffix, and several later
            // pairs, such as 5P047 and 5P068, follow that pattern. Each code is still a separate
            // key with its own id.
            UpdateIngredient("5P758", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 112, false, 0, 0, 0, 0, 0, "IRIODIN 225 SQC RUTILE BLUE PEARL"));
            UpdateIngredient("5P002", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 113, false, 0, 0, 0, 0, 0, "IRIODIN 235 SQ RUTILE GREEN PEARL"));
            UpdateIngredient("5P743", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 114, false, 0, 0, 0, 0, 0, "IRIODIN 235 SQC RUTILE GREEN PEARL"));
            UpdateIngredient("5P124", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 115, false, 0, 0, 0, 0, 0, "IRIODIN 504 RED INDUSTRIAL PIGMENT"));
            UpdateIngredient("5P642", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 116, false, 0, 0, 0, 0, 0, "IRIODIN 504 SQC RED"));
            UpdateIngredient("5P024", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 117, false, 0, 0, 0, 0, 0, "IRIODIN 9103 STERLING SIL"));
            // 5P047 is the raw code that KV9468 describes as a 25% slurry. The slurry's density is
            // 1.216, while this raw entry is 1.0.
            UpdateIngredient("5P047", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 118, false, 0, 0, 0, 0, 0, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            UpdateIngredient("5P068", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 119, false, 0, 0, 0, 0, 0, "IRIODIN 9111 ND S-150 FINE SATIN"));
            UpdateIngredient("5P027", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 120, false, 0, 0, 0, 0, 0, "IRIODIN 9121 WR RUTILE LUSTRE SATI"));
            UpdateIngredient("5P140", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 121, false, 0, 0, 0, 0, 0, "AFFLAIR 9121 ND S150 LUST SATIN"));
            UpdateIngredient("5P058", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 122, false, 0, 0, 0, 0, 0, "IRIODIN 9201 WR RUTILE FINE GOLD"));
            UpdateIngredient("5P010", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 123, false, 0, 0, 0, 0, 0, "IRIODIN 9205 WR RUTILE PLATIN GOLD"));
            UpdateIngredient("5P067", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 124, false, 0, 0, 0, 0, 0, "IRIODIN 9205 ND S-150 PLAT GOLD"));
            UpdateIngredient("5P048", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 125, false, 0, 0, 0, 0, 0, "IRIODIN 9215 WR RUTILE RED PEARL"));
            UpdateIngredient("5P093", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 126, false, 0, 0, 0, 0, 0, "IRIODIN 9215 WR ND-150 RED"));
            UpdateIngredient("5P103", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 127, false, 0, 0, 0, 0, 0, "IRIODIN 9217 COPPER PEARL WR"));
            UpdateIngredient("5P049", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 128, false, 0, 0, 0, 0, 0, "IRIODIN 9219 WR LILAC PEARL"));
            UpdateIngredient("5P095", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 129, false, 0, 0, 0, 0, 0, "AFFLAIR 9219 ND S150 LILAC"));
            UpdateIngredient("5P056", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 130, false, 0, 0, 0, 0, 0, "IRIODIN 9221 WR RUTILE FINE BLUE"));
            UpdateIngredient("5P094", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 131, false, 0, 0, 0, 0, 0, "IRIODIN 9221 WR ND-150 BLUE EP"));
            UpdateIngredient("5P022", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 132, false, 0, 0, 0, 0, 0, "IRIODIN 9225 WR RUTILE BLUE PEARL"));
            UpdateIngredient("5P064", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 133, false, 0, 0, 0, 0, 0, "IRIODIN 9225 ND S-150 RUT BLU PRL"));
            UpdateIngredient("5P073", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 134, false, 0, 0, 0, 0, 0, "IRIODIN 9231 ND S-150 FINE GRN WR"));
            UpdateIngredient("5P085", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 135, false, 0, 0, 0, 0, 0, "IRIODIN 9231 RUTILE FINE GREEN WR"));
            UpdateIngredient("5P038", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 136, false, 0, 0, 0, 0, 0, "IRIODIN 9235 WR RUTILE GREEN PEAR"));
            UpdateIngredient("5P065", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 137, false, 0, 0, 0, 0, 0, "IRIODIN 9235 ND S-150 GREEN"));
            UpdateIngredient("5P042", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 138, false, 0, 0, 0, 0, 0, "IRIODIN 9300 GOLD PEARL WR"));
            UpdateIngredient("5P059", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 139, false, 0, 0, 0, 0, 0, "IRIODIN 9303 ROYAL GOLD WR"));
            UpdateIngredient("5P074", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 140, false, 0, 0, 0, 0, 0, "AFFLAIR 9303 ND S-150 ROYAL GO"));
            UpdateIngredient("5P280", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 141, false, 0, 0, 0, 0, 0, "IRIODON 9307 SW STAR GOLD"));
            UpdateIngredient("5P026", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 143, false, 0, 0, 0, 0, 0, "IRIODIN 9440 WR COLIBRI BLUE GREEN"));
            UpdateIngredient("5P069", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 144, false, 0, 0, 0, 0, 0, "IRIODIN 9440 ND S-150 COL BLUE GRN"));
            UpdateIngredient("5P057", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 145, false, 0, 0, 0, 0, 0, "IRIODIN 9444 MOSS GREEN WR"));
            UpdateIngredient("5P071", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 146, false, 0, 0, 0, 0, 0, "IRIODIN 9444 WR ND-150 MOSS GREEN"));
            UpdateIngredient("5P102", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 147, false, 0, 0, 0, 0, 0, "IRIODIN 9500 WR BRONZE EXTERIO"));
            UpdateIngredient("5P023", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 148, false, 0, 0, 0, 0, 0, "IRIODIN 9502 RED-BROWN WR"));
            UpdateIngredient("5P009", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 149, false, 0, 0, 0, 0, 0, "IRIODIN 9504 WR RED"));
            UpdateIngredient("5P078", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 150, false, 0, 0, 0, 0, 0, "IRIODIN 9504 ND S-150 RED WR"));
            UpdateIngredient("5P185", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 151, false, 0, 0, 0, 0, 0, "AFFLAIR 9505 ND S150 RED VIOLET"));
            UpdateIngredient("5P191", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 152, false, 0, 0, 0, 0, 0, "IRIODIN 9505 WRII RED VIOLET PIGME"));
            UpdateIngredient("5P141", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 153, false, 0, 0, 0, 0, 0, "AFFLAIR 9507 ND S-150 SCARAB R"));
            UpdateIngredient("5P184", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 154, false, 0, 0, 0, 0, 0, "IRIODIN 9507 SCARAB RED WRII"));
            UpdateIngredient("5P475", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 155, false, 0, 0, 0, 0, 0, "IRIODIN 9508 SW ORANGE"));
            UpdateIngredient("5P014", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 156, false, 0, 0, 0, 0, 0, "IRIODIN 9524 WR RED SATIN EXT"));
            UpdateIngredient("5P070", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 157, false, 0, 0, 0, 0, 0, "AFFLAIR 9524 ND S150 SATIN RED"));
            UpdateIngredient("5P238", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 158, false, 0, 0, 0, 0, 0, "IRIODIN 9602 WRII NDS-150 GRAY"));
            UpdateIngredient("5P246", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 159, false, 0, 0, 0, 0, 0, "IRIODIN 9605 SW BLUE SHADE SILVER"));
            UpdateIngredient("5P552", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 160, false, 0, 0, 0, 0, 0, "IRIODIN 97219 SW UR LILAC PEARL"));
            UpdateIngredient("5P142", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 161, false, 0, 0, 0, 0, 0, "439M/MND EXTERIOR MICRO RED"));
            UpdateIngredient("5P149", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 162, false, 0, 0, 0, 0, 0, "259M/MND EXTERIOR MICRO BRONZE"));
            UpdateIngredient("5P223", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 163, false, 0, 0, 0, 0, 0, "239M/MND EXTERIOR MICRO GOLD"));
            UpdateIngredient("5P323", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 164, false, 0, 0, 0, 0, 0, "EXTERIOR LUMINA RED BLUE 6303D"));
            UpdateIngredient("5P324", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 165, false, 0, 0, 0, 0, 0, "EXTERIOR LUMINA GREEN 8303D"));
            UpdateIngredient("5P030", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 166, false, 0, 0, 0, 0, 0, "EXTERIOR MEARLIN SUPER BLUE 639Z"));
            UpdateIngredient("5P089", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 167, false, 0, 0, 0, 0, 0, "EXTERIOR MERLIN S. BRONZE 259Z"));
            UpdateIngredient("5P046", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 168, false, 0, 0, 0, 0, 0, "MEARLIN 139Z BRIGHT SILVER NA 1 LB"));
            UpdateIngredient("5P077", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 169, false, 0, 0, 0, 0, 0, "EXTER MEARLIN BRIGHT ORANGE 3339X"));
            UpdateIngredient("5P083", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 170, false, 0, 0, 0, 0, 0, "EXTER MEARLIN SUPER GREEN 839Z"));
            UpdateIngredient("5P075", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 171, false, 0, 0, 0, 0, 0, "MEARLIN BLUE-GREEN 7289Z MND"));
            // 5P066 takes id 172. It is the raw code named by both KV9426 and KV9487 above, which
            // stay independent of this entry.
            UpdateIngredient("5P066", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 172, false, 0, 0, 0, 0, 0, "MEARLIN BRIGHT WHITE 139X MND"));
            UpdateIngredient("5P097", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 173, false, 0, 0, 0, 0, 0, "MEARLIN BRIGHT COPPER 349X MND"));
            UpdateIngredient("5P144", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 174, false, 0, 0, 0, 0, 0, "MEARLIN BRIGHT SILVER 139Z MND"));
            UpdateIngredient("5P148", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 175, false, 0, 0, 0, 0, 0, "MEARLIN BRONZE 259Z MND"));
            UpdateIngredient("5P589", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 176, false, 0, 0, 0, 0, 0, "MEARLIN CFS MICRO BLUE 6303M"));
            UpdateIngredient("5P507", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 177, false, 0, 0, 0, 0, 0, "VEGETABLE BLACK OLIVE 0C03Z MND"));
            UpdateIngredient("5P484", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 178, false, 0, 0, 0, 0, 0, "COLORSTREAM T20-01 WNT VIOLET"));
            UpdateIngredient("5P611", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 179, false, 0, 0, 0, 0, 0, "COLORSTREAM F20-00 WNT AUTUMN"));
            UpdateIngredient("5P612", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 180, false, 0, 0, 0, 0, 0, "COLORSTREAM T20-02 WNT ARCTIC FIRE"));
            UpdateIngredient("5P505", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 181, false, 0, 0, 0, 0, 0, "LUMINA RED-BLUE 6303D MND"));
            UpdateIngredient("5P029", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 182, false, 0, 0, 0, 0, 0, "MEARLIN FINE BLUE 639V MND"));
            UpdateIngredient("5P034", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 183, false, 0, 0, 0, 0, 0, "MEARLIN FINE COPPER 359V MND"));
            UpdateIngredient("5P419", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 184, false, 0, 0, 0, 0, 0, "MEARLIN FIREMIST PEARL 9G130L"));
            UpdateIngredient("5P096", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 185, false, 0, 0, 0, 0, 0, "MEARLIN HI-LITE ORANGE 339X MND"));
            UpdateIngredient("5P252", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 186, false, 0, 0, 0, 0, 0, "SUPER BRIGHT ORANGE 3339Z/MND"));
            UpdateIngredient("5P008", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 187, false, 0, 0, 0, 0, 0, "EXT MEARLIN BRIGHT WHITE 139X"));
            UpdateIngredient("5P028", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 188, false, 0, 0, 0, 0, 0, "EXT MEARLIN SUPER COPPER 359Z"));
            UpdateIngredient("5P033", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 189, false, 0, 0, 0, 0, 0, "EXT MEARLIN SUPER GOLD 239Z"));
            UpdateIngredient("5P037", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 190, false, 0, 0, 0, 0, 0, "EXT MEARLIN HI-LITE BLUE 639X"));
            UpdateIngredient("5P076", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 191, false, 0, 0, 0, 0, 0, "EXT MEARLIN BLUE GREEN 7289Z"));
            UpdateIngredient("5P162", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 192, false, 0, 0, 0, 0, 0, "EXT MEARLIN SATIN WHITE 139F"));
            UpdateIngredient("5P276", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 193, false, 0, 0, 0, 0, 0, "EXTER LUMINA TORQUOISE T303D MND"));
            // 5P277, at id 194, is named in the descriptions of both KV9423 and KV9491.
            UpdateIngredient("5P277", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 194, false, 0, 0, 0, 0, 0, "EXT LUMINA GOLD 2303D MND"));
            UpdateIngredient("5P543", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 195, false, 0, 0, 0, 0, 0, "LUMINA AQUA BLUE 7303D MNDA BLUE"));
            UpdateIngredient("5P506", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 196, false, 0, 0, 0, 0, 0, "LUMINA GREEN 8303D MND"));
            UpdateIngredient("5P072", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 197, false, 0, 0, 0, 0, 0, "MEARLIN RUSSET 449X MND"));
            UpdateIngredient("5P253", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 198, false, 0, 0, 0, 0, 0, "MEARLIN SPARKLE 139P MND"));
            UpdateIngredient("5P145", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 199, false, 0, 0, 0, 0, 0, "MEARLIN SUPER COPPER 359Z MND"));
            UpdateIngredient("5P146", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 200, false, 0, 0, 0, 0, 0, "MEARLIN SUPER RUSSET 459Z MND"));
            UpdateIngredient("5P222", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 201, false, 0, 0, 0, 0, 0, "MEARLIN SUPER BRASS 2329Z MND"));
            UpdateIngredient("5P483", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 202, false, 0, 0, 0, 0, 0, "MEARLIN SUPER ORANGE 339Z MND"));
            // 5P593, at id 203, ends the raw-pigment run; KV9489 names it in its description. The
            // tone-base updates that follow continue with id 204.
            UpdateIngredient("5P593", new IngredientInfo(IngredientType.InorganicEffectPigment, 1.0, ColorGroup.Unknown, Availability.Normal, 203, false, 0, 0, 0, 0, 0, "AUTOMOTIVE SUPER WHITE A-903S"));
            // The updates switch to tone bases here, each with its colour group. A wrong group
            // changes which colour group the base is registered under.
            UpdateIngredient("KH1324H", new IngredientInfo(IngredientType.ToneBase, 1.876, ColorGroup.ColorGroup164, Availability.Normal, 204, false, 0, 0, 0, 0, 0, "62% 5T070/3Z436 KH1324H"));
            // KH2202H is a ColorGroup166 tone base at density 1.497. Unlike most of its
            // neighbours, its description carries no percentage.
            UpdateIngredient("KH2202H", new IngredientInfo(IngredientType.ToneBase, 1.497, ColorGroup.ColorGroup166, Availability.Normal, 205, false, 0, 0, 0, 0, 0, "KH2202H YELLOW TINTING PASTE"));
            UpdateIngredient("KH2205H", new IngredientInfo(IngredientType.ToneBase, 1.06, ColorGroup.ColorGroup166, Availability.Normal, 206, false, 0, 0, 0, 0, 0, "23% 5G086/3Z436 (KH2205H)"));
            UpdateIngredient("KH2209H", new IngredientInfo(IngredientType.ToneBase, 0.983, ColorGroup.ColorGroup166, Availability.Normal, 207, false, 0, 0, 0, 0, 0, "14% 5G163/3Z436 KH2209H"));
            UpdateIngredient("KH2348H", new IngredientInfo(IngredientType.ToneBase, 1.787, ColorGroup.ColorGroup166, Availability.Normal, 208, false, 0, 0, 0, 0, 0, "55% 5G528/3Z436/8E240 KH2348H"));
            UpdateIngredient("KH2375H", new IngredientInfo(IngredientType.ToneBase, 1.062, ColorGroup.ColorGroup166, Availability.Normal, 209, false, 0, 0, 0, 0, 0, "17% 5G253/3Z436 (KH2375H)"));
            UpdateIngredient("KH2379H", new IngredientInfo(IngredientType.ToneBase, 1.024, ColorGroup.ColorGroup166, Availability.Normal, 210, false, 0, 0, 0, 0, 0, "KH2379H 25% Z5456/3Z436"));
            UpdateIngredient("KH2389H", new IngredientInfo(IngredientType.ToneBase, 1.302, ColorGroup.ColorGroup166, Availability.Normal, 211, false, 0, 0, 0, 0, 0, "48% 5G861/5G591/3Z436 KH2389H"));
            // KH3215H, at density 1.774, and KH2348H, at 1.787, are among the densest tone bases.
            // Only KH1324H at 1.876 and the added 5T070 at 3.9 are higher.
            UpdateIngredient("KH3215H", new IngredientInfo(IngredientType.ToneBase, 1.774, ColorGroup.ColorGroup141, Availability.Normal, 212, false, 0, 0, 0, 0, 0, "DALDARA 55% 5R146/3Z436 (KH3215H)"));
            UpdateIngredient("KH3216H", new IngredientInfo(IngredientType.ToneBase, 1.069, ColorGroup.ColorGroup141, Availability.Normal, 213, false, 0, 0, 0, 0, 0, "DALDARA 23% 5R463/3Z436 (KH3216H)"));
            // ColorGroup107 is used by exactly four entries: KH3219H here, KH3484H, KH3491H and
            // KV8168D.
            UpdateIngredient("KH3219H", new IngredientInfo(IngredientType.ToneBase, 1.035, ColorGroup.ColorGroup107, Availability.Normal, 214, false, 0, 0, 0, 0, 0, "20% 5R367/3Z436 (KH3219H)"));
            UpdateIngredient("KH3221H", new IngredientInfo(IngredientType.ToneBase, 1.011, ColorGroup.ColorGroup141, Availability.Normal, 215, false, 0, 0, 0, 0, 0, "20% 5R370/3Z436 (KH3221H)"));
            UpdateIngredient("KH3225H", new IngredientInfo(IngredientType.ToneBase, 1.077, ColorGroup.ColorGroup141, Availability.Normal, 216, false, 0, 0, 0, 0, 0, "31% 5RB03/3Z436  KH3225H"));
            UpdateIngredient("KH3227H", new IngredientInfo(IngredientType.ToneBase, 1.014, ColorGroup.ColorGroup141, Availability.Normal, 217, false, 0, 0, 0, 0, 0, "18% 5R187/3Z436 (KH3227H)"));
            UpdateIngredient("KH3459H", new IngredientInfo(IngredientType.ToneBase, 1.323, ColorGroup.ColorGroup141, Availability.Normal, 218, false, 0, 0, 0, 0, 0, "39% 5R228/3Z436 (KH3459H)"));
            UpdateIngredient("KH3460H", new IngredientInfo(IngredientType.ToneBase, 0.983, ColorGroup.ColorGroup141, Availability.Normal, 219, false, 0, 0, 0, 0, 0, "11% 5R854/3Z436 (KH3460H)"));
            UpdateIngredient("KH3484H", new IngredientInfo(IngredientType.ToneBase, 1.069, ColorGroup.ColorGroup107, Availability.Normal, 220, false, 0, 0, 0, 0, 0, "24% 5R298/3Z436 (KH3484H)"));
            UpdateIngredient("KH3489H", new IngredientInfo(IngredientType.ToneBase, 1.009, ColorGroup.ColorGroup141, Availability.Normal, 221, false, 0, 0, 0, 0, 0, "23% 5R583/3Z436 (KH3489H)"));
            UpdateIngredient("KH3490H", new IngredientInfo(IngredientType.ToneBase, 1.043, ColorGroup.ColorGroup141, Availability.Normal, 222, false, 0, 0, 0, 0, 0, "18% 5R544/3Z436 (KH3490H)"));
            UpdateIngredient("KH3491H", new IngredientInfo(IngredientType.ToneBase, 1.013, ColorGroup.ColorGroup107, Availability.Normal, 223, false, 0, 0, 0, 0, 0, "18.5% 5R757/3Z436 (KH3491H)"));
            UpdateIngredient("KH3497H", new IngredientInfo(IngredientType.ToneBase, 1.073, ColorGroup.ColorGroup141, Availability.Normal, 224, false, 0, 0, 0, 0, 0, "31% 5R456 5R544/3Z436 (KH3497H)"));
            // KH4051H, KH4053H and KH4097H join ColorGroup35. That group also holds 5XL25, 5XL29
            // and KV4085 from the additions, and 5U876, 5XK66 and 5XK71 below.
            UpdateIngredient("KH4051H", new IngredientInfo(IngredientType.ToneBase, 1.069, ColorGroup.ColorGroup35, Availability.Normal, 225, false, 0, 0, 0, 0, 0, "27% 5Z116/3Z436 KH4051H"));
            // KH4053H is one of the two trailing toners in both the "KM" and "SSM" subsets. Its
            // key, type or group therefore affects both subsets, not just this entry.
            UpdateIngredient("KH4053H", new IngredientInfo(IngredientType.ToneBase, 1.038, ColorGroup.ColorGroup35, Availability.Normal, 226, false, 0, 0, 0, 0, 0, "20% 5Z039/3Z436 (KH40353H)"));
            UpdateIngredient("KH4097H", new IngredientInfo(IngredientType.ToneBase, 1.01, ColorGroup.ColorGroup35, Availability.Normal, 227, false, 0, 0, 0, 0, 0, "KH4097H"));
            UpdateIngredient("KH5024H", new IngredientInfo(IngredientType.ToneBase, 0.991, ColorGroup.ColorGroup166, Availability.Normal, 228, false, 0, 0, 0, 0, 0, "17% 5S204/3Z436 6B146 (KH5024H)"));
            // KH588H has a shorter numeric part than the other KH keys. Its Toners constant is
            // placed after _KH5024H because the values are compared character by character.
            UpdateIngredient("KH588H", new IngredientInfo(IngredientType.ToneBase, 1.009, ColorGroup.ColorGroup166, Availability.Normal, 229, false, 0, 0, 0, 0, 0, "18% 5S184/3Z436 (KH588H)"));
            UpdateIngredient("KH7011H", new IngredientInfo(IngredientType.ToneBase, 1.014, ColorGroup.ColorGroup79, Availability.Normal, 230, false, 0, 0, 0, 0, 0, "SCV KH7011H HS PCN GREEN BS PASTE"));
            UpdateIngredient("KH8079H", new IngredientInfo(IngredientType.ToneBase, 0.989, ColorGroup.ColorGroup37, Availability.Normal, 231, false, 0, 0, 0, 0, 0, "19% 5B175/3Z436 (KH8079H)"));
            UpdateIngredient("KH8081H", new IngredientInfo(IngredientType.ToneBase, 0.983, ColorGroup.ColorGroup37, Availability.Normal, 232, false, 0, 0, 0, 0, 0, "19% 5B189/3Z436 (KH8081H)"));
            UpdateIngredient("KH8087H", new IngredientInfo(IngredientType.ToneBase, 0.983, ColorGroup.ColorGroup37, Availability.Normal, 233, false, 0, 0, 0, 0, 0, "12% 5B364/3Z436 (KH8087H)"));
            UpdateIngredient("KH8159H", new IngredientInfo(IngredientType.ToneBase, 0.965, ColorGroup.ColorGroup37, Availability.Normal, 234, false, 0, 0, 0, 0, 0, "19% 5B359/3Z436 KH8159H"));
            // KH8174H takes id 236 after KH8159H at 234, so 235 is unused. Its group is
            // ColorGroup141, while the KH80xx and KH81xx bases above it use ColorGroup37.
            UpdateIngredient("KH8174H", new IngredientInfo(IngredientType.ToneBase, 1.041, ColorGroup.ColorGroup141, Availability.Normal, 236, false, 0, 0, 0, 0, 0, "KH8174H BLUE (21% 5R192)"));
            // KV1113 is the only KV tone base in ColorGroup164, a group it shares with KH1324H,
            // KH1346H and 5T070.
            UpdateIngredient("KV1113", new IngredientInfo(IngredientType.ToneBase, 1.431, ColorGroup.ColorGroup164, Availability.Normal, 237, false, 0, 0, 0, 0, 0, "DALDARA 40% 5T126/3Z145 (KV1113)"));
            UpdateIngredient("KV6008", new IngredientInfo(IngredientType.ToneBase, 0.998, ColorGroup.ColorGroup141, Availability.Normal, 238, false, 0, 0, 0, 0, 0, "DALDARA 11% 5D047/2A313 (KV6008)"));
            // ColorGroupUnlimited is used only by some KV tone bases in this file.
            UpdateIngredient("KV7014", new IngredientInfo(IngredientType.ToneBase, 1.017, ColorGroup.ColorGroupUnlimited, Availability.Normal, 239, false, 0, 0, 0, 0, 0, "DALDARA KV7014 GREEN DISPERSION"));
            UpdateIngredient("KV7038", new IngredientInfo(IngredientType.ToneBase, 1.096, ColorGroup.ColorGroupUnlimited, Availability.Normal, 240, false, 0, 0, 0, 0, 0, "DALDARA KV7038 GREEN DISPERSION"));
            UpdateIngredient("KV8111", new IngredientInfo(IngredientType.ToneBase, 1.031, ColorGroup.ColorGroupUnlimited, Availability.Normal, 241, false, 0, 0, 0, 0, 0, "DALDARA 14% 5B255/3Z145 (KV8111)"));
            // KV8137 takes id 243 after KV8111 at 241, so 242 is unused. It uses ColorGroup37,
            // while KV8111, KV8145, KV8166 and KV8167 around it use ColorGroupUnlimited.
            UpdateIngredient("KV8137", new IngredientInfo(IngredientType.ToneBase, 1.057, ColorGroup.ColorGroup37, Availability.Normal, 243, false, 0, 0, 0, 0, 0, "DALDARA 14% 5B161/3Z145 (KV8137)"));
            UpdateIngredient("KV8145", new IngredientInfo(IngredientType.ToneBase, 1.026, ColorGroup.ColorGroupUnlimited, Availability.Normal, 244, false, 0, 0, 0, 0, 0, "DALDARA 14% 5R757/2A313 3Z145 (KV8145)"));
            UpdateIngredient("KV8166", new IngredientInfo(IngredientType.ToneBase, 1.014, ColorGroup.ColorGroupUnlimited, Availability.Normal, 245, false, 0, 0, 0, 0, 0, "DALDARA 13% 5B364/3Z145/8E142 (KV8166)"));
            UpdateIngredient("KV8167", new IngredientInfo(IngredientType.ToneBase, 1.009, ColorGroup.ColorGroupUnlimited, Availability.Normal, 246, false, 0, 0, 0, 0, 0, "DALDARA 12% 5B259/3Z145 (KV8167)"));
            // KV8168D is the only KV key with a letter suffix, and Toners._KV8168D keeps that
            // suffix. It falls in ColorGroup107.
            UpdateIngredient("KV8168D", new IngredientInfo(IngredientType.ToneBase, 0.979, ColorGroup.ColorGroup107, Availability.Normal, 247, false, 0, 0, 0, 0, 0, "KV8168D 10% 5D170/3Z145 14-4006 HOSTAPER"));
            // Z5447 through 5XN58 are fourteen tone bases with consecutive ids 248 to 261. Each
            // uses density 1.0, and each description just repeats its key.
            UpdateIngredient("Z5447", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup141, Availability.Normal, 248, false, 0, 0, 0, 0, 0, "Z5447"));
            UpdateIngredient("5U487", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup37, Availability.Normal, 249, false, 0, 0, 0, 0, 0, "5U487"));
            UpdateIngredient("5U488", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup141, Availability.Normal, 250, false, 0, 0, 0, 0, 0, "5U488"));
            UpdateIngredient("5U489", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup141, Availability.Normal, 251, false, 0, 0, 0, 0, 0, "5U489"));
            UpdateIngredient("5U876", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup35, Availability.Normal, 252, false, 0, 0, 0, 0, 0, "5U876"));
            UpdateIngredient("5XA25", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup141, Availability.Normal, 253, false, 0, 0, 0, 0, 0, "5XA25"));
            UpdateIngredient("5XA27", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup166, Availability.Normal, 254, false, 0, 0, 0, 0, 0, "5XA27"));
            UpdateIngredient("5XA28", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup141, Availability.Normal, 255, false, 0, 0, 0, 0, 0, "5XA28"));
            UpdateIngredient("5XJ33", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup37, Availability.Normal, 256, false, 0, 0, 0, 0, 0, "5XJ33"));
            UpdateIngredient("5XJ48", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup141, Availability.Normal, 257, false, 0, 0, 0, 0, 0, "5XJ48"));
            UpdateIngredient("5XJ68", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup141, Availability.Normal, 258, false, 0, 0, 0, 0, 0, "5XJ68"));
            UpdateIngredient("5XK66", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup35, Availability.Normal, 259, false, 0, 0, 0, 0, 0, "5XK66"));
            UpdateIngredient("5XK71", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup35, Availability.Normal, 260, false, 0, 0, 0, 0, 0, "5XK71"));
            UpdateIngredient("5XN58", new IngredientInfo(IngredientType.ToneBase, 1.0, ColorGroup.ColorGroup37, Availability.Normal, 261, false, 0, 0, 0, 0, 0, "5XN58"));
            // The final updates return to solvents and additives, most of them with density 1.0
            // and the GeneralPurpose group.
            UpdateIngredient("S2311", new IngredientInfo(IngredientType.Solvent, 1.02, ColorGroup.Unknown, Availability.Normal, 262, false, 0, 0, 0, 0, 0, "Fumed Silica"));
            UpdateIngredient("6S097", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 263, false, 0, 0, 0, 0, 0, "Syloid 221"));
            // 7E003 is one of the two codes listed in the "KM" subset, and it reaches the table
            // only through this UpdateIngredient call.
            UpdateIngredient("7E003", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 264, false, 0, 0, 0, 0, 0, "solvent"));
            // 7E038 is the other code listed in the "KM" subset. Together with 7E003 it is set
            // here by update rather than by AddIngredient.
            UpdateIngredient("7E038", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 265, false, 0, 0, 0, 0, 0, "solvent"));
            UpdateIngredient("7K015", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 266, false, 0, 0, 0, 0, 0, "solvent"));
            UpdateIngredient("7K016", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 267, false, 0, 0, 0, 0, 0, "solvent"));
            UpdateIngredient("S2315", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 268, false, 0, 0, 0, 0, 0, "Acid catalyst"));
            UpdateIngredient("2A337", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 269, false, 0, 0, 0, 0, 0, "microgel"));
            UpdateIngredient("8H031", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 270, false, 0, 0, 0, 0, 0, "Lactimon"));
            // 8U025 is listed in the "SSM" subset and is set here by update, not by addition.
            UpdateIngredient("8U025", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 271, false, 0, 0, 0, 0, 0, "Tinuvin 123"));
            UpdateIngredient("8U018", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 272, false, 0, 0, 0, 0, 0, "Tinuvin 1130"));
            UpdateIngredient("8U244", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 273, false, 0, 0, 0, 0, 0, "Tinuvin 400"));
            // 8U092 is the second code listed in the "SSM" subset, at id 274.
            UpdateIngredient("8U092", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 274, false, 0, 0, 0, 0, 0, "Tinuvin 5272"));
            // 8E034 takes id 276 after 8U092 at 274, so 275 is unused.
            UpdateIngredient("8E034", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 276, false, 0, 0, 0, 0, 0, "Byk P104S)"));
            // 8H193, at id 277, is the last update in this method. Every update comes after every
            // addition, so by the time any UpdateIngredient call runs, all the AddIngredient calls
            // have already run.
            UpdateIngredient("8H193", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.GeneralPurpose, Availability.Normal, 277, false, 0, 0, 0, 0, 0, "Disperbyk 163)"));
        }

        /// <summary>
        /// Subsets are defined after the ingredients and refer to them by the Toners constants.
        /// Every code named in a subset has to be registered above.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The "KM" subset uses the Kubelka-Munk model. Its list holds 7E003 and 7E038, and
            // KH4053H and KH1324H are passed as the two trailing toners.
            DefineSubset(
                "KM",
                new[]
                    {
                        Toners._7E003, Toners._7E038
                    },
                PhysicalModel.KubelkaMunk,
                Toners._KH4053H,
                Toners._KH1324H);

            // The "SSM" subset uses the ScatterShade model with 8U025 and 8U092. It shares the
            // same two trailing toners as "KM", so a change to those two codes affects both
            // subsets.
            DefineSubset(
                "SSM",
                new[]
                    {
                        Toners._8U025, Toners._8U092
                    },
                PhysicalModel.ScatterShade,
                Toners._KH4053H,
                Toners._KH1324H);
        }

        /// <summary>
        /// Internal defined string constants for toners.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value must equal the ingredient key exactly. The leading underscore
            /// only makes codes that start with a digit into valid C# identifiers.
            /// </summary>
            internal const string _1N079 = "1N079";
            /// <summary>
            /// The constants are ordered by their values, compared without regard to case, which is
            /// why _s2033 sits between _S1629H and _S2295. Being const, each value is compiled
            /// directly into every place that uses it.
            /// </summary>
            internal const string _1V241 = "1V241";
            internal const string _2A298 = "2A298";
            internal const string _2A313 = "2A313";
            /// <summary>
            /// _2A337 holds a key set only through UpdateIngredient. The descriptions of KV9485 and
            /// KV9491 also mention it, but as text only.
            /// </summary>
            internal const string _2A337 = "2A337";
            internal const string _2M112 = "2M112";
            /// <summary>
            /// _3Z436 holds the key of the resin solution added with id 5686. Many KH tone-base
            /// descriptions name that code as their carrier.
            /// </summary>
            internal const string _3Z436 = "3Z436";
            internal const string _5A389 = "5A389";
            internal const string _5A565 = "5A565";
            internal const string _5A677 = "5A677";
            internal const string _5A678 = "5A678";
            internal const string _5A731 = "5A731";
            internal const string _5A732 = "5A732";
            internal const string _5AA01 = "5AA01";
            internal const string _5P001 = "5P001";
            internal const string _5P002 = "5P002";
            internal const string _5P003 = "5P003";
            internal const string _5P006 = "5P006";
            internal const string _5P008 = "5P008";
            internal const string _5P009 = "5P009";
            internal const string _5P010 = "5P010";
            internal const string _5P014 = "5P014";
            internal const string _5P022 = "5P022";
            internal const string _5P023 = "5P023";
            internal const string _5P024 = "5P024";
            internal const string _5P026 = "5P026";
            internal const string _5P027 = "5P027";
            internal const string _5P028 = "5P028";
            internal const string _5P029 = "5P029";
            internal const string _5P030 = "5P030";
            internal const string _5P033 = "5P033";
            internal const string _5P034 = "5P034";
            internal const string _5P037 = "5P037";
            internal const string _5P038 = "5P038";
            internal const string _5P042 = "5P042";
            internal const string _5P046 = "5P046";
            internal const string _5P047 = "5P047";
            internal const string _5P048 = "5P048";
            internal const string _5P049 = "5P049";
            internal const string _5P056 = "5P056";
            internal const string _5P057 = "5P057";
            internal const string _5P058 = "5P058";
            internal const string _5P059 = "5P059";
            internal const string _5P064 = "5P064";
            internal const string _5P065 = "5P065";
            internal const string _5P066 = "5P066";
            internal const string _5P067 = "5P067";
            internal const string _5P068 = "5P068";
            internal const string _5P069 = "5P069";
            internal const string _5P070 = "5P070";
            internal const string _5P071 = "5P071";
            internal const string _5P072 = "5P072";
            internal const string _5P073 = "5P073";
            internal const string _5P074 = "5P074";
            internal const string _5P075 = "5P075";
            internal const string _5P076 = "5P076";
            internal const string _5P077 = "5P077";
            internal const string _5P078 = "5P078";
            internal const string _5P083 = "5P083";
            internal const string _5P085 = "5P085";
            internal const string _5P089 = "5P089";
            internal const string _5P093 = "5P093";
            internal const string _5P094 = "5P094";
            internal const string _5P095 = "5P095";
            internal const string _5P096 = "5P096";
            internal const string _5P097 = "5P097";
            internal const string _5P102 = "5P102";
            internal const string _5P103 = "5P103";
            internal const string _5P124 = "5P124";
            internal const string _5P140 = "5P140";
            internal const string _5P141 = "5P141";
            internal const string _5P142 = "5P142";
            internal const string _5P144 = "5P144";
            internal const string _5P145 = "5P145";
            internal const string _5P146 = "5P146";
            internal const string _5P148 = "5P148";
            internal const string _5P149 = "5P149";
            internal const string _5P162 = "5P162";
            internal const string _5P184 = "5P184";
            internal const string _5P185 = "5P185";
            internal const string _5P191 = "5P191";
            internal const string _5P222 = "5P222";
            internal const string _5P223 = "5P223";
            internal const string _5P238 = "5P238";
            internal const string _5P246 = "5P246";
            internal const string _5P252 = "5P252";
            internal const string _5P253 = "5P253";
            internal const string _5P266 = "5P266";
            internal const string _5P267 = "5P267";
            internal const string _5P268 = "5P268";
            internal const string _5P269 = "5P269";
            internal const string _5P270 = "5P270";
            internal const string _5P271 = "5P271";
            internal const string _5P272 = "5P272";
            internal const string _5P273 = "5P273";
            internal const string _5P276 = "5P276";
            internal const string _5P277 = "5P277";
            internal const string _5P280 = "5P280";
            internal const string _5P323 = "5P323";
            internal const string _5P324 = "5P324";
            internal const string _5P419 = "5P419";
            internal const string _5P475 = "5P475";
            internal const string _5P483 = "5P483";
            internal const string _5P484 = "5P484";
            internal const string _5P505 = "5P505";
            internal const string _5P506 = "5P506";
            internal const string _5P507 = "5P507";
            internal const string _5P524 = "5P524";
            internal const string _5P543 = "5P543";
            internal const string _5P552 = "5P552";
            internal const string _5P589 = "5P589";
            internal const string _5P593 = "5P593";
            internal const string _5P611 = "5P611";
            internal const string _5P612 = "5P612";
            internal const string _5P642 = "5P642";
            internal const string _5P743 = "5P743";
            internal const string _5P758 = "5P758";
            internal const string _5PA09 = "5PA09";
            internal const string _5PB52 = "5PB52";
            /// <summary>
            /// _5T070 holds the key of the densest tone base, at 3.9. KH1324H's description names
            /// it as a 62% component.
            /// </summary>
            internal const string _5T070 = "5T070";
            internal const string _5U487 = "5U487";
            internal const string _5U488 = "5U488";
            internal const string _5U489 = "5U489";
            internal const string _5U876 = "5U876";
            internal const string _5XA25 = "5XA25";
            internal const string _5XA27 = "5XA27";
            internal const string _5XA28 = "5XA28";
            internal const string _5XE41 = "5XE41";
            internal const string _5XE88 = "5XE88";
            internal const string _5XJ33 = "5XJ33";
            internal const string _5XJ48 = "5XJ48";
            internal const string _5XJ68 = "5XJ68";
            internal const string _5XK66 = "5XK66";
            internal const string _5XK71 = "5XK71";
            internal const string _5XL25 = "5XL25";
            internal const string _5XL29 = "5XL29";
            internal const string _5XN58 = "5XN58";
            internal const string _6S097 = "6S097";
            internal const string _7A003 = "7A003";
            internal const string _7A006 = "7A006";
            internal const string _7E002 = "7E002";
            /// <summary>
            /// _7E003 is used in the "KM" subset's code list together with _7E038.
            /// </summary>
            internal const string _7E003 = "7E003";
            internal const string _7E022 = "7E022";
            internal const string _7E034 = "7E034";
            /// <summary>
            /// _7E038 is the second entry of the "KM" subset's code list.
            /// </summary>
            internal const string _7E038 = "7E038";
            internal const string _7E089 = "7E089";
            internal const string _7K015 = "7K015";
            internal const string _7K016 = "7K016";
            internal const string _7L038 = "7L038";
            internal const string _8E034 = "8E034";
            internal const string _8H031 = "8H031";
            internal const string _8H034 = "8H034";
            internal const string _8H193 = "8H193";
            internal const string _8H213 = "8H213";
            internal const string _8U018 = "8U018";
            /// <summary>
            /// _8U025 is used in the "SSM" subset's code list together with _8U092.
            /// </summary>
            internal const string _8U025 = "8U025";
            /// <summary>
            /// _8U092 is the second entry of the "SSM" subset's code list.
            /// </summary>
            internal const string _8U092 = "8U092";
            internal const string _8U244 = "8U244";
            internal const string _8Z143 = "8Z143";
            /// <summary>
            /// _KH1324H is the last argument of both DefineSubset calls. Its key is set through
            /// UpdateIngredient with id 204, so both subsets depend on that update.
            /// </summary>
            internal const string _KH1324H = "KH1324H";
            internal const string _KH1346H = "KH1346H";
            internal const string _KH2202H = "KH2202H";
            internal const string _KH2205H = "KH2205H";
            internal const string _KH2209H = "KH2209H";
            internal const string _KH2348H = "KH2348H";
            internal const string _KH2364H = "KH2364H";
            internal const string _KH2375H = "KH2375H";
            internal const string _KH2379H = "KH2379H";
            internal const string _KH2389H = "KH2389H";
            internal const string _KH3215H = "KH3215H";
            internal const string _KH3216H = "KH3216H";
            internal const string _KH3219H = "KH3219H";
            internal const string _KH3221H = "KH3221H";
            internal const string _KH3225H = "KH3225H";
            internal const string _KH3227H = "KH3227H";
            internal const string _KH3459H = "KH3459H";
            internal const string _KH3460H = "KH3460H";
            internal const string _KH3484H = "KH3484H";
            internal const string _KH3489H = "KH3489H";
            internal const string _KH3490H = "KH3490H";
            internal const string _KH3491H = "KH3491H";
            internal const string _KH3497H = "KH3497H";
            internal const string _KH4051H = "KH4051H";
            /// <summary>
            /// _KH4053H is the next-to-last argument of both DefineSubset calls. Its key is set
            /// through UpdateIngredient with id 226.
            /// </summary>
            internal const string _KH4053H = "KH4053H";
            internal const string _KH4097H = "KH4097H";
            internal const string _KH5024H = "KH5024H";
            /// <summary>
            /// _KH588H comes after _KH5024H because, after "KH5", the character 8 sorts above 0.
            /// </summary>
            internal const string _KH588H = "KH588H";
            internal const string _KH7011H = "KH7011H";
            internal const string _KH8079H = "KH8079H";
            internal const string _KH8080H = "KH8080H";
            internal const string _KH8081H = "KH8081H";
            internal const string _KH8087H = "KH8087H";
            internal const string _KH8159H = "KH8159H";
            internal const string _KH8174H = "KH8174H";
            internal const string _KH9334H = "KH9334H";
            internal const string _KH9335H = "KH9335H";
            internal const string _KH9336H = "KH9336H";
            internal const string _KH9337H = "KH9337H";
            internal const string _KV1113 = "KV1113";
            internal const string _KV2377 = "KV2377";
            internal const string _KV3495 = "KV3495";
            internal const string _KV4085 = "KV4085";
            internal const string _KV6008 = "KV6008";
            internal const string _KV7014 = "KV7014";
            internal const string _KV7016 = "KV7016";
            internal const string _KV7038 = "KV7038";
            internal const string _KV8095 = "KV8095";
            internal const string _KV8111 = "KV8111";
            internal const string _KV8133 = "KV8133";
            internal const string _KV8137 = "KV8137";
            internal const string _KV8145 = "KV8145";
            internal const string _KV8166 = "KV8166";
            internal const string _KV8167 = "KV8167";
            /// <summary>
            /// _KV8168D keeps the suffix D of its key, the only KV key that has one.
            /// </summary>
            internal const string _KV8168D = "KV8168D";
            /// <summary>
            /// KV9378 through KV9416 come from AddIngredient. From KV9421 onward the keys come from
            /// UpdateIngredient, except KV9445, KV9463 and KV9515, which are added.
            /// </summary>
            internal const string _KV9378 = "KV9378";
            internal const string _KV9379 = "KV9379";
            internal const string _KV9382 = "KV9382";
            internal const string _KV9402 = "KV9402";
            internal const string _KV9405 = "KV9405";
            internal const string _KV9413 = "KV9413";
            internal const string _KV9416 = "KV9416";
            internal const string _KV9421 = "KV9421";
            internal const string _KV9422 = "KV9422";
            internal const string _KV9423 = "KV9423";
            internal const string _KV9424 = "KV9424";
            internal const string _KV9425 = "KV9425";
            internal const string _KV9426 = "KV9426";
            internal const string _KV9427 = "KV9427";
            internal const string _KV9428 = "KV9428";
            internal const string _KV9429 = "KV9429";
            internal const string _KV9430 = "KV9430";
            internal const string _KV9431 = "KV9431";
            internal const string _KV9432 = "KV9432";
            internal const string _KV9433 = "KV9433";
            internal const string _KV9434 = "KV9434";
            internal const string _KV9435 = "KV9435";
            internal const string _KV9436 = "KV9436";
            internal const string _KV9437 = "KV9437";
            internal const string _KV9438 = "KV9438";
            internal const string _KV9439 = "KV9439";
            internal const string _KV9441 = "KV9441";
            internal const string _KV9442 = "KV9442";
            internal const string _KV9443 = "KV9443";
            internal const string _KV9444 = "KV9444";
            /// <summary>
            /// _KV9445 holds the key KV9445, not the entry's description, which is "KV3495".
            /// </summary>
            internal const string _KV9445 = "KV9445";
            internal const string _KV9446 = "KV9446";
            internal const string _KV9447 = "KV9447";
            internal const string _KV9448 = "KV9448";
            internal const string _KV9449 = "KV9449";
            internal const string _KV9450 = "KV9450";
            internal const string _KV9451 = "KV9451";
            internal const string _KV9452 = "KV9452";
            internal const string _KV9453 = "KV9453";
            internal const string _KV9454 = "KV9454";
            internal const string _KV9455 = "KV9455";
            internal const string _KV9456 = "KV9456";
            internal const string _KV9457 = "KV9457";
            internal const string _KV9458 = "KV9458";
            internal const string _KV9459 = "KV9459";
            internal const string _KV9460 = "KV9460";
            internal const string _KV9461 = "KV9461";
            internal const string _KV9462 = "KV9462";
            internal const string _KV9463 = "KV9463";
            internal const string _KV9464 = "KV9464";
            internal const string _KV9465 = "KV9465";
            internal const string _KV9466 = "KV9466";
            internal const string _KV9467 = "KV9467";
            internal const string _KV9468 = "KV9468";
            internal const string _KV9469 = "KV9469";
            internal const string _KV9470 = "KV9470";
            internal const string _KV9471 = "KV9471";
            internal const string _KV9472 = "KV9472";
            internal const string _KV9473 = "KV9473";
            internal const string _KV9474 = "KV9474";
            internal const string _KV9475 = "KV9475";
            internal const string _KV9476 = "KV9476";
            internal const string _KV9477 = "KV9477";
            internal const string _KV9478 = "KV9478";
            internal const string _KV9479 = "KV9479";
            internal const string _KV9481 = "KV9481";
            internal const string _KV9482 = "KV9482";
            internal const string _KV9483 = "KV9483";
            internal const string _KV9484 = "KV9484";
            internal const string _KV9485 = "KV9485";
            internal const string _KV9486 = "KV9486";
            internal const string _KV9487 = "KV9487";
            internal const string _KV9489 = "KV9489";
            internal const string _KV9491 = "KV9491";
            internal const string _KV9492 = "KV9492";
            internal const string _KV9493 = "KV9493";
            internal const string _KV9494 = "KV9494";
            internal const string _KV9496 = "KV9496";
            internal const string _KV9497 = "KV9497";
            internal const string _KV9498 = "KV9498";
            internal const string _KV9499 = "KV9499";
            internal const string _KV9500 = "KV9500";
            internal const string _KV9501 = "KV9501";
            internal const string _KV9502 = "KV9502";
            internal const string _KV9503 = "KV9503";
            internal const string _KV9504 = "KV9504";
            internal const string _KV9505 = "KV9505";
            internal const string _KV9506 = "KV9506";
            internal const string _KV9507 = "KV9507";
            internal const string _KV9508 = "KV9508";
            internal const string _KV9509 = "KV9509";
            internal const string _KV9510 = "KV9510";
            internal const string _KV9511 = "KV9511";
            internal const string _KV9512 = "KV9512";
            internal const string _KV9513 = "KV9513";
            internal const string _KV9515 = "KV9515";
            /// <summary>
            /// _S1616H holds the key S1616H, not that entry's description, which is "KV4085".
            /// </summary>
            internal const string _S1616H = "S1616H";
            internal const string _S1628H = "S1628H";
            internal const string _S1629H = "S1629H";
            /// <summary>
            /// The lowercase value matches the lowercase key used when the ingredient is
            /// registered.
            /// </summary>
            internal const string _s2033 = "s2033";
            internal const string _s2127 = "s2127";
            /// <summary>
            /// _S2295 through _S2321 keep their uppercase spelling. S2297 is the only one of them
            /// added through AddIngredient; the rest are set through UpdateIngredient.
            /// </summary>
            internal const string _S2295 = "S2295";
            internal const string _S2297 = "S2297";
            internal const string _S2310 = "S2310";
            internal const string _S2311 = "S2311";
            internal const string _S2315 = "S2315";
            internal const string _S2321 = "S2321";
            internal const string _Z5331 = "Z5331";
            /// <summary>
            /// _Z5447 holds the only Z key set through UpdateIngredient. Z5331, Z5559, Z5593 to
            /// Z5596 and Z9450 are added through AddIngredient.
            /// </summary>
            internal const string _Z5447 = "Z5447";
            internal const string _Z5559 = "Z5559";
            internal const string _Z5593 = "Z5593";
            internal const string _Z5594 = "Z5594";
            internal const string _Z5595 = "Z5595";
            internal const string _Z5596 = "Z5596";
            /// <summary>
            /// _Z9450 is the last constant because Z comes last in the value order.
            /// </summary>
            internal const string _Z9450 = "Z9450";
        }
    }
}

/*
 * Builds the product family numbered 1511. It loads a binary product resource once per process,
 * passes a stream over it to the ProductFamily base, registers a formulation-settings service
 * type, and supplies a fixed table of ingredients. The static constructor reads the embedded
 * resource into one shared byte array and shifts its contents before any instance can exist. Each
 * instance then decodes those same bytes through its own MemoryStream. InitializeIngredients and
 * InitializeSubsets are overrides, so the base class decides when they run. A nested class of
 * string constants spells every ingredient code as a C# identifier that other code in this
 * assembly can use.
 */
using System;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal.Interfaces;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Exceptions;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products {
    /// <summary>
    /// ComVisible(false) hides this type from COM clients even when the assembly as a whole is
    /// exposed to COM. Because the class is sealed, its ingredient table and its service
    /// registration cannot be changed by deriving from it.
    /// </summary>
    [ComVisible(false)]
    public sealed class ATBProductfamily : ProductFamily {
        #region Static initializations

        /// <summary>
        /// Holds the resource bytes after the header shift in the static constructor, and every
        /// instance shares this one array. readonly fixes only the reference, not the contents. Any
        /// write into the array through a stream over it would therefore be seen by every instance
        /// created afterwards.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// The runtime runs this once, before the first instance is created and before the field is
        /// first read. If it throws, the runtime wraps the exception in a
        /// TypeInitializationException. Every later attempt to use the type fails with that same
        /// error, so a missing resource leaves the whole family unusable for the rest of the
        /// process.
        /// </summary>
        static ATBProductfamily() {
            // The lookup uses this exact manifest name, with no namespace prefix in front of it,
            // and manifest resource names are matched with case taken into account. The number in
            // the name is the same 1511 that the instance constructor passes to the base as the
            // family id.
            String productResourceName = "1511.product";
            // GetExecutingAssembly returns the assembly that contains this code, so the resource
            // must be embedded in this same assembly. The using block disposes the resource stream
            // once the copy is made. Nothing else depends on that stream afterwards, because only
            // the copied array is kept.
            using (Stream stream =
                 Assembly.GetExecutingAssembly().GetManifestResourceStream(productResourceName)) {
                // GetManifestResourceStream returns null rather than throwing when no resource has
                // the requested name, so without this check the next line would fail with a
                // NullReferenceException instead of a clear message.
                if (stream == null) {
                    // The message includes the resource name that was tried, so a failed lookup
                    // shows which exact string has to match the embedded file's manifest name.
                    throw new ProductProfileInitializationException(String.Format(@"Cannot locate K&S data product file in assembly resource with name {0}.", productResourceName), false, null);
                }

                // The array is sized from the stream's full Length, so it is exactly as long as
                // the embedded file. Reading Length needs a stream that supports seeking. After
                // the shift below, the array keeps this same length.
                ProductStream = new byte[stream.Length];
                // A single Read call fills the buffer starting at offset 0, using the whole array
                // length as the count.
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves everything from index 8 to the end down to index 2. Bytes 0 and 1 stay in
                // place, and the six bytes at indexes 2 through 7 are overwritten. Array.Copy
                // treats overlapping source and target as if the source had been copied first, so
                // the moved bytes are not smeared. Example: a 20-byte resource has bytes 8..19
                // copied to 2..13, while bytes 14..19 keep the values they held before. The array
                // stays 20 long, and that full length is what the MemoryStream in the constructor
                // exposes.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        #endregion

        /// <summary>
        /// Being internal, instances can only be created from inside this assembly. Each call wraps
        /// the shared array in a new MemoryStream, which uses the array directly without copying
        /// it, so every instance gets its own read position over the same bytes. The base receives
        /// the id 1511, a display name, a short code and a DecodeContext built on that stream.
        /// </summary>
        internal ATBProductfamily()
            : base(1511, "ATB Product family", "ATBPF", new DecodeContext(new MemoryStream(ProductStream))) {
            // C# runs the base constructor to completion before this body, so any work the base
            // does during construction happens before this registration exists. The call names
            // ATBProductfamilyFormulationSettings as the type to use for IFormulationSettings
            // within this family.
            RegisterServiceByType<IFormulationSettings, ATBProductfamilyFormulationSettings>();
        }

        /// <summary>
        /// Feeds the base one AddIngredient call per entry, 228 in all. Each call passes a code
        /// string and an IngredientInfo built from positional arguments. Every entry passes
        /// Availability.InStock and false, then the numbers 0, 0, x, 0, 1, where x is 0 except in
        /// two entries further down. The integer fifth argument rises with every call in list
        /// order, from 28997 at the top to 43074 at the bottom. IngredientType and ColorGroup are
        /// given as explicit arguments and are never derived from the description text in the last
        /// argument.
        /// </summary>
        protected override void InitializeIngredients() {
            // The first nine entries are Pigments, and each carries a different ColorGroup: Black,
            // White, Red, Yellow, Blue, Orange, Purple, Magenta and Green. Magenta appears nowhere
            // else in the table.
            AddIngredient("5Z357", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Black, Availability.InStock, 28997, false,0,0,0,0,1,"CARBON BLACK MA-100"));
            AddIngredient("5T081", new IngredientInfo(IngredientType.Pigment, 2.85, ColorGroup.White, Availability.InStock, 28998, false,0,0,0,0,1,"TiO2 R-902"));
            AddIngredient("5RA89", new IngredientInfo(IngredientType.Pigment, 1.19, ColorGroup.Red, Availability.InStock, 28999, false,0,0,0,0,1,"PIGMENT RED170 F5RK"));
            AddIngredient("5G617", new IngredientInfo(IngredientType.Pigment, 1.19, ColorGroup.Yellow, Availability.InStock, 29000, false,0,0,0,0,1,"PV FAST YELLOW HR"));
            // This is the first code that starts with a letter rather than a digit. The codes in
            // the table have no fixed length or pattern: five-character codes, T-prefixed codes,
            // K-prefixed codes of eleven or thirteen characters and one hyphenated code all sit
            // side by side.
            AddIngredient("T003530", new IngredientInfo(IngredientType.Pigment, 1.19, ColorGroup.Blue, Availability.InStock, 29001, false,0,0,0,0,1,"HELIOGEN BLUE L 7087 (OLD IRGALITE BLUE PG)"));
            AddIngredient("T00375", new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Orange, Availability.InStock, 29002, false,0,0,0,0,1,"IRGALITE ORANGE PO"));
            AddIngredient("5D125", new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Purple, Availability.InStock, 29003, false,0,0,0,0,1,"Cromophtal Violet D 5700"));
            AddIngredient("5R523", new IngredientInfo(IngredientType.Pigment, 1.16, ColorGroup.Magenta, Availability.InStock, 29004, false,0,0,0,0,1,"SUPER MAGENTA R"));
            AddIngredient("T003572", new IngredientInfo(IngredientType.Pigment, 1.25, ColorGroup.Green, Availability.InStock, 29005, false,0,0,0,0,1,"IRGALITE GREEN GLPO"));
            // Every entry from here through the ZQ-2070 entry is an Extender with ColorGroup.None.
            // Extenders keep None throughout the table, while most DryToner entries use
            // ColorGroup.Unspecified instead.
            AddIngredient("5AD92", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 29006, false,0,0,0,0,1,"HR-650"));
            AddIngredient("5AE25", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 29007, false,0,0,0,0,1,"HR-850"));
            AddIngredient("5A105", new IngredientInfo(IngredientType.Extender, 2, ColorGroup.None, Availability.InStock, 29008, false,0,0,0,0,1,"METALLUX 3540"));
            AddIngredient("5AE80", new IngredientInfo(IngredientType.Extender, 1.08, ColorGroup.None, Availability.InStock, 29009, false,0,0,0,0,1,"METALURE A-61010 BGCO"));
            AddIngredient("5AC80", new IngredientInfo(IngredientType.Extender, 0.9, ColorGroup.None, Availability.InStock, 29010, false,0,0,0,0,1,"METALURE L-51007 MA"));
            AddIngredient("5AE03", new IngredientInfo(IngredientType.Extender, 0.94, ColorGroup.None, Availability.InStock, 29011, false,0,0,0,0,1,"METASHEEN 41-0010"));
            AddIngredient("5A565", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.None, Availability.InStock, 29012, false,0,0,0,0,1,"PALIOCROM ORANGE L 2800"));
            AddIngredient("5AF36", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 29013, false,0,0,0,0,1,"PV-H5060"));
            AddIngredient("5AF35", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 29014, false,0,0,0,0,1,"PV-M4100"));
            AddIngredient("5AE12", new IngredientInfo(IngredientType.Extender, 1.74, ColorGroup.None, Availability.InStock, 29015, false,0,0,0,0,1,"SILBERLINE SFB-9012"));
            AddIngredient("5AB04", new IngredientInfo(IngredientType.Extender, 1.58, ColorGroup.None, Availability.InStock, 29016, false,0,0,0,0,1,"SPARKLE SILVER 3122AR"));
            AddIngredient("5A263", new IngredientInfo(IngredientType.Extender, 1.43, ColorGroup.None, Availability.InStock, 29017, false,0,0,0,0,1,"Sparkle Silver 7005AR"));
            AddIngredient("5AD74", new IngredientInfo(IngredientType.Extender, 1.86, ColorGroup.None, Availability.InStock, 29018, false,0,0,0,0,1,"SPARKLE SILVER ULTRA 7807"));
            AddIngredient("5AE89", new IngredientInfo(IngredientType.Extender, 2, ColorGroup.None, Availability.InStock, 29019, false,0,0,0,0,1,"STAPA METALLUX 1580"));
            AddIngredient("8AE82", new IngredientInfo(IngredientType.Extender, 2, ColorGroup.None, Availability.InStock, 29020, false,0,0,0,0,1,"STAPA METALLUX 4830"));
            AddIngredient("5AD89", new IngredientInfo(IngredientType.Extender, 1.2, ColorGroup.None, Availability.InStock, 29021, false,0,0,0,0,1,"TOYO AL 95-2399"));
            AddIngredient("5AF01", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 29022, false,0,0,0,0,1,"TR-5060"));
            AddIngredient("5A768", new IngredientInfo(IngredientType.Extender, 1.91, ColorGroup.None, Availability.InStock, 29023, false,0,0,0,0,1,"TUFFLAKE 2222-AR"));
            AddIngredient("5AC82", new IngredientInfo(IngredientType.Extender, 1.79, ColorGroup.None, Availability.InStock, 29024, false,0,0,0,0,1,"TUFFLAKE 3120AR"));
            AddIngredient("5A835", new IngredientInfo(IngredientType.Extender, 1.58, ColorGroup.None, Availability.InStock, 29025, false,0,0,0,0,1,"TUFFLAKE-4700"));
            AddIngredient("5AF05", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.None, Availability.InStock, 29026, false,0,0,0,0,1,"ZQ-2070"));
            // Starts the PearlPigment block, which runs through the Xirallic entries. Each entry
            // in it carries a real colour group. The first IngredientInfo argument stays between
            // 1.9 (Bi-Flair) and 4 (Leonis Gold) in this block.
            AddIngredient("5P903", new IngredientInfo(IngredientType.PearlPigment, 3.6, ColorGroup.White, Availability.InStock, 29027, false,0,0,0,0,1,"A-901F-SP"));
            AddIngredient("5P593", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.White, Availability.InStock, 29028, false,0,0,0,0,1,"A-903S AUTOMOTIVE SUPER WHITE"));
            AddIngredient("5P894", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.Yellow, Availability.InStock, 29029, false,0,0,0,0,1,"AC-701K-SP"));
            AddIngredient("5P973", new IngredientInfo(IngredientType.PearlPigment, 3.65, ColorGroup.White, Availability.InStock, 29030, false,0,0,0,0,1,"AXION Rutile Shimmering White AX-901B"));
            AddIngredient("5XF64", new IngredientInfo(IngredientType.PearlPigment, 1.9, ColorGroup.White, Availability.InStock, 29031, false,0,0,0,0,1,"Bi-Flair 84 Pigment Dispersion"));
            AddIngredient("5P786", new IngredientInfo(IngredientType.PearlPigment, 2.95, ColorGroup.White, Availability.InStock, 29032, false,0,0,0,0,1,"Chaos Dazzling Standard C-900S"));
            AddIngredient("5P931", new IngredientInfo(IngredientType.PearlPigment, 3.35, ColorGroup.Black, Availability.InStock, 29033, false,0,0,0,0,1,"Chaos Fine Black Pearl C-119D"));
            AddIngredient("5P782", new IngredientInfo(IngredientType.PearlPigment, 3.65, ColorGroup.Black, Availability.InStock, 29034, false,0,0,0,0,1,"Chaos Ocean Black C-118K"));
            AddIngredient("5P880", new IngredientInfo(IngredientType.PearlPigment, 3.1, ColorGroup.White, Availability.InStock, 29035, false,0,0,0,0,1,"Chaos Shimmering White C-109B"));
            AddIngredient("5P967", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.Black, Availability.InStock, 29036, false,0,0,0,0,1,"Chaos Super Black Pearl C-119S"));
            AddIngredient("5PA25", new IngredientInfo(IngredientType.PearlPigment, 3.3, ColorGroup.Black, Availability.InStock, 29037, false,0,0,0,0,1,"CHAOS ULTRA BLACK C-119M"));
            AddIngredient("5P573", new IngredientInfo(IngredientType.PearlPigment, 2.9, ColorGroup.Red, Availability.InStock, 29038, false,0,0,0,0,1,"Colorstream F10-51 Lava Red"));
            AddIngredient("5P155", new IngredientInfo(IngredientType.PearlPigment, 3, ColorGroup.White, Availability.InStock, 29039, false,0,0,0,0,1,"Iriodin 100 Silver Pearl"));
            AddIngredient("5P225", new IngredientInfo(IngredientType.PearlPigment, 3.3, ColorGroup.White, Availability.InStock, 29040, false,0,0,0,0,1,"Iriodin 111 Rutile Fine Satin"));
            AddIngredient("5P100", new IngredientInfo(IngredientType.PearlPigment, 3.1, ColorGroup.White, Availability.InStock, 29041, false,0,0,0,0,1,"Iriodin 120 Lustre Satin"));
            AddIngredient("5P158", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.Yellow, Availability.InStock, 29042, false,0,0,0,0,1,"Iriodin 201 Rutile Fine Gold"));
            AddIngredient("5P006", new IngredientInfo(IngredientType.PearlPigment, 3.3, ColorGroup.Yellow, Availability.InStock, 29043, false,0,0,0,0,1,"Iriodin 205 Rutile Platinum Gold"));
            AddIngredient("5P260", new IngredientInfo(IngredientType.PearlPigment, 3.5, ColorGroup.Red, Availability.InStock, 29044, false,0,0,0,0,1,"IRIODIN 211 RUTILE FINE RED"));
            AddIngredient("5P287", new IngredientInfo(IngredientType.PearlPigment, 3.3, ColorGroup.Red, Availability.InStock, 29045, false,0,0,0,0,1,"Iriodin 215 Rutile Red Pearl"));
            AddIngredient("5P236", new IngredientInfo(IngredientType.PearlPigment, 3.5, ColorGroup.Blue, Availability.InStock, 29046, false,0,0,0,0,1,"Iriodin 221 Rutile Fine Blue"));
            AddIngredient("5P286", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.Blue, Availability.InStock, 29047, false,0,0,0,0,1,"Iriodin 225 Rutile Blue Pearl"));
            AddIngredient("5P147", new IngredientInfo(IngredientType.PearlPigment, 3.1, ColorGroup.Yellow, Availability.InStock, 29048, false,0,0,0,0,1,"Iriodin 300 Gold Pearl"));
            AddIngredient("5P485", new IngredientInfo(IngredientType.PearlPigment, 3, ColorGroup.Yellow, Availability.InStock, 29049, false,0,0,0,0,1,"Iriodin 305 Solar Gold"));
            AddIngredient("5P138", new IngredientInfo(IngredientType.PearlPigment, 3.2, ColorGroup.Brown, Availability.InStock, 29050, false,0,0,0,0,1,"Iriodin 520 Bronze Satin"));
            AddIngredient("5P172", new IngredientInfo(IngredientType.PearlPigment, 3.5, ColorGroup.Red, Availability.InStock, 29051, false,0,0,0,0,1,"Iriodin 524 Red Satin"));
            AddIngredient("5P299", new IngredientInfo(IngredientType.PearlPigment, 3.3, ColorGroup.White, Availability.InStock, 29052, false,0,0,0,0,1,"Iriodin 7217 Ultra Rutile Copper Pearl"));
            // The integer here is 29054; 29053 is not used anywhere in the table. The sequence
            // only rises, without requiring consecutive values.
            AddIngredient("5P027", new IngredientInfo(IngredientType.PearlPigment, 3.2, ColorGroup.White, Availability.InStock, 29054, false,0,0,0,0,1,"Iriodine  9121"));
            AddIngredient("5PA27", new IngredientInfo(IngredientType.PearlPigment, 3.5, ColorGroup.Blue, Availability.InStock, 29055, false,0,0,0,0,1,"KROMAX CORONA BLUE K-781C"));
            AddIngredient("5P351", new IngredientInfo(IngredientType.PearlPigment, 3.2, ColorGroup.Yellow, Availability.InStock, 29056, false,0,0,0,0,1,"Mearlin Super Gold 9230Z"));
            AddIngredient("5P007", new IngredientInfo(IngredientType.PearlPigment, 2.7, ColorGroup.White, Availability.InStock, 29057, false,0,0,0,0,1,"Miraval 5311 Scenic White"));
            // 3.5920000000000001 is the 17-significant-digit spelling of the double nearest to
            // 3.592, so it parses to the same value as writing 3.592.
            AddIngredient("5P214", new IngredientInfo(IngredientType.PearlPigment, 3.5920000000000001, ColorGroup.Black, Availability.InStock, 29058, false,0,0,0,0,1,"PEARL 600 BLACK"));
            AddIngredient("5P838", new IngredientInfo(IngredientType.PearlPigment, 3.2, ColorGroup.Orange, Availability.InStock, 29059, false,0,0,0,0,1,"PYRISMA M40-58 SW AMBERCUP ORANGE"));
            AddIngredient("5P629", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.Yellow, Availability.InStock, 29060, false,0,0,0,0,1,"Pyrisma T40-20 SW Color Space Yellow"));
            AddIngredient("5P619", new IngredientInfo(IngredientType.PearlPigment, 3.35, ColorGroup.Blue, Availability.InStock, 29061, false,0,0,0,0,1,"PYRISMA T40-27 SW INDIGO"));
            AddIngredient("5P909", new IngredientInfo(IngredientType.PearlPigment, 3.6, ColorGroup.Yellow, Availability.InStock, 29062, false,0,0,0,0,1,"R-701F"));
            AddIngredient("5PA24", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.Yellow, Availability.InStock, 29063, false,0,0,0,0,1,"R-701K"));
            AddIngredient("5P896", new IngredientInfo(IngredientType.PearlPigment, 3.7, ColorGroup.Red, Availability.InStock, 29064, false,0,0,0,0,1,"R-741F"));
            AddIngredient("5P512", new IngredientInfo(IngredientType.PearlPigment, 3.2, ColorGroup.White, Availability.InStock, 29065, false,0,0,0,0,1,"Reflex Ultra Silk R-900M"));
            AddIngredient("5P964", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.Blue, Availability.InStock, 29066, false,0,0,0,0,1,"REFLEX DAZZLING BLUE R-781S"));
            AddIngredient("5P952", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.Red, Availability.InStock, 29067, false,0,0,0,0,1,"Reflex Dazzling Red R-741S"));
            AddIngredient("5P966", new IngredientInfo(IngredientType.PearlPigment, 2.9, ColorGroup.Blue, Availability.InStock, 29068, false,0,0,0,0,1,"Reflex deep blue pearl RC-7883S"));
            AddIngredient("5P948", new IngredientInfo(IngredientType.PearlPigment, 3.5, ColorGroup.Blue, Availability.InStock, 29069, false,0,0,0,0,1,"Reflex Fine Blue R-781D"));
            AddIngredient("5P951", new IngredientInfo(IngredientType.PearlPigment, 3.6, ColorGroup.Red, Availability.InStock, 29070, false,0,0,0,0,1,"Reflex Flash Copper R-640S"));
            AddIngredient("5P736", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.Yellow, Availability.InStock, 29071, false,0,0,0,0,1,"Reflex Flash Gold R-600S"));
            AddIngredient("5P965", new IngredientInfo(IngredientType.PearlPigment, 3, ColorGroup.White, Availability.InStock, 29072, false,0,0,0,0,1,"Reflex Glitter Pearl R-900E"));
            AddIngredient("5P886", new IngredientInfo(IngredientType.PearlPigment, 3.7, ColorGroup.Blue, Availability.InStock, 29073, false,0,0,0,0,1,"REFLEX MICRO BLUE R-780M"));
            AddIngredient("5P939", new IngredientInfo(IngredientType.PearlPigment, 3.8, ColorGroup.Blue, Availability.InStock, 29074, false,0,0,0,0,1,"Reflex Rutile Arcane Blue R-781F"));
            AddIngredient("5P568", new IngredientInfo(IngredientType.PearlPigment, 3.2, ColorGroup.White, Availability.InStock, 29075, false,0,0,0,0,1,"Reflex Rutile Dazzling Standard R-901S"));
            AddIngredient("5P658", new IngredientInfo(IngredientType.PearlPigment, 3.4, ColorGroup.White, Availability.InStock, 29076, false,0,0,0,0,1,"Reflex Rutile Fine R-901D"));
            AddIngredient("5P776", new IngredientInfo(IngredientType.PearlPigment, 3.6, ColorGroup.White, Availability.InStock, 29077, false,0,0,0,0,1,"Reflex Rutile Micro White R-901F"));
            AddIngredient("5P959", new IngredientInfo(IngredientType.PearlPigment, 3.5, ColorGroup.Yellow, Availability.InStock, 29078, false,0,0,0,0,1,"Reflex Satin Gold R-601D"));
            // The integer jumps from 29078 on the previous entry to 29081 here; 29079 and 29080
            // are not used.
            AddIngredient("5P972", new IngredientInfo(IngredientType.PearlPigment, 3.5, ColorGroup.Red, Availability.InStock, 29081, false,0,0,0,0,1,"SKY PEARL R-741D"));
            AddIngredient("5A994", new IngredientInfo(IngredientType.PearlPigment, 3.9, ColorGroup.Blue, Availability.InStock, 29082, false,0,0,0,0,1,"XILLALIC T60-23 WMT GALEXY BLUE"));
            AddIngredient("5AD72", new IngredientInfo(IngredientType.PearlPigment, 4, ColorGroup.Yellow, Availability.InStock, 29083, false,0,0,0,0,1,"XIRALLIC M260-30 LEONIS GOLD"));
            AddIngredient("5A676", new IngredientInfo(IngredientType.PearlPigment, 3.9, ColorGroup.White, Availability.InStock, 29084, false,0,0,0,0,1,"Xirallic T60-10 WNT Crystal Silver"));
            // Starts a run of DryToner entries, all with ColorGroup.Unspecified. The integer keeps
            // rising by one until 29092, at the CERAFAK-110 entry.
            AddIngredient("2A787", new IngredientInfo(IngredientType.DryToner, 1.05, ColorGroup.Unspecified, Availability.InStock, 29085, false,0,0,0,0,1,"RAU-1201"));
            // This is the only WetToner in the table. Its code contains hyphens, which C#
            // identifiers cannot, so the matching constant further down is spelled _50_CSG_259.
            AddIngredient("50-CSG-259", new IngredientInfo(IngredientType.WetToner, 0.99, ColorGroup.Unspecified, Availability.InStock, 29086, false,0,0,0,0,1,"20 CAB-381-2BP"));
            AddIngredient("7E008", new IngredientInfo(IngredientType.DryToner, 0.85, ColorGroup.Unspecified, Availability.InStock, 29087, false,0,0,0,0,1,"IBAC"));
            AddIngredient("7K003", new IngredientInfo(IngredientType.DryToner, 0.85, ColorGroup.Unspecified, Availability.InStock, 29088, false,0,0,0,0,1,"MIBK"));
            AddIngredient("8C153", new IngredientInfo(IngredientType.DryToner, 0.91, ColorGroup.Unspecified, Availability.InStock, 29089, false,0,0,0,0,1,"UT PASTE 6600"));
            AddIngredient("8H282", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 29090, false,0,0,0,0,1,"BYK-358"));
            AddIngredient("8E194", new IngredientInfo(IngredientType.DryToner, 1.04, ColorGroup.Unspecified, Availability.InStock, 29091, false,0,0,0,0,1,"DISPERBYK-162"));
            AddIngredient("4W519", new IngredientInfo(IngredientType.DryToner, 0.9, ColorGroup.Unspecified, Availability.InStock, 29092, false,0,0,0,0,1,"CERAFAK-110"));
            // Here the integer jumps to 30402. From this point it rises in steps of 2 instead of
            // 1, through 30498 at the DECOMAT 3504/10 entry. The SSAP entries that follow are all
            // Pigments with explicit colour groups.
            AddIngredient("5UD21", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Black, Availability.InStock, 30402, false,0,0,0,0,1,"SSAP-780 BLACK"));
            AddIngredient("5UD61", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Black, Availability.InStock, 30404, false,0,0,0,0,1,"SSAP-790 BLACK"));
            AddIngredient("5UD58", new IngredientInfo(IngredientType.Pigment, 0.93, ColorGroup.Black, Availability.InStock, 30406, false,0,0,0,0,1,"SSAP-720 BLACK"));
            AddIngredient("5UD59", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.White, Availability.InStock, 30408, false,0,0,0,0,1,"SSAP-320 WHITE"));
            AddIngredient("5UD51", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.White, Availability.InStock, 30410, false,0,0,0,0,1,"SSAP-370 WHITE"));
            AddIngredient("5UD60", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Blue, Availability.InStock, 30412, false,0,0,0,0,1,"SSAP-230 BLUE"));
            AddIngredient("5UD62", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Blue, Availability.InStock, 30414, false,0,0,0,0,1,"SSAP-280 BLUE"));
            AddIngredient("5UD22", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Blue, Availability.InStock, 30416, false,0,0,0,0,1,"SSAP-295 BLUE"));
            AddIngredient("5UD53", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Red, Availability.InStock, 30418, false,0,0,0,0,1,"SSAP-690 RED"));
            AddIngredient("5UD28", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Yellow, Availability.InStock, 30420, false,0,0,0,0,1,"SSAP-105 YELLOW"));
            AddIngredient("5UD55", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Yellow, Availability.InStock, 30422, false,0,0,0,0,1,"SSAP-170 YELLOW"));
            AddIngredient("5UD23", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Yellow, Availability.InStock, 30424, false,0,0,0,0,1,"SSAP-470 ORANGE"));
            AddIngredient("5UD57", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Purple, Availability.InStock, 30426, false,0,0,0,0,1,"SSAP-127 PINK"));
            AddIngredient("5UD84", new IngredientInfo(IngredientType.Pigment, 0.93, ColorGroup.Purple, Availability.InStock, 30428, false,0,0,0,0,1,"SSAP-188 VIOLET"));
            // Starts the second Extender run, with ColorGroup.None throughout, which runs through
            // the CP-R705H entry. Its first arguments range from 1.1 to 1.8.
            AddIngredient("5AE11", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.None, Availability.InStock, 30430, false,0,0,0,0,1,"6390NS"));
            AddIngredient("5AE98", new IngredientInfo(IngredientType.Extender, 1.6, ColorGroup.None, Availability.InStock, 30432, false,0,0,0,0,1,"A-565L"));
            AddIngredient("5AE97", new IngredientInfo(IngredientType.Extender, 1.6, ColorGroup.None, Availability.InStock, 30434, false,0,0,0,0,1,"A-5681"));
            AddIngredient("5AE99", new IngredientInfo(IngredientType.Extender, 1.6, ColorGroup.None, Availability.InStock, 30436, false,0,0,0,0,1,"A-569L"));
            AddIngredient("5AE94", new IngredientInfo(IngredientType.Extender, 1.6, ColorGroup.None, Availability.InStock, 30438, false,0,0,0,0,1,"A-571L"));
            AddIngredient("5AE23", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 30440, false,0,0,0,0,1,"AL CR-300"));
            AddIngredient("5AA08", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 30442, false,0,0,0,0,1,"AL CR-700M(5501)"));
            AddIngredient("5A730", new IngredientInfo(IngredientType.Extender, 1.4, ColorGroup.None, Availability.InStock, 30444, false,0,0,0,0,1,"AL HR-21 (725)"));
            AddIngredient("5A941", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.None, Availability.InStock, 30446, false,0,0,0,0,1,"AL PASTE 1100 MA"));
            AddIngredient("5AE15", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.None, Availability.InStock, 30448, false,0,0,0,0,1,"AL PASTE 550 N"));
            AddIngredient("5AE32", new IngredientInfo(IngredientType.Extender, 1.6, ColorGroup.None, Availability.InStock, 30450, false,0,0,0,0,1,"AL PASTE 63-337"));
            AddIngredient("5A358", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.None, Availability.InStock, 30452, false,0,0,0,0,1,"AL PASTE 7160 N"));
            AddIngredient("5AE14", new IngredientInfo(IngredientType.Extender, 1.4, ColorGroup.None, Availability.InStock, 30454, false,0,0,0,0,1,"AL PASTE 730KEA"));
            AddIngredient("5A281", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.None, Availability.InStock, 30456, false,0,0,0,0,1,"AL PASTE 7640"));
            AddIngredient("5AE22", new IngredientInfo(IngredientType.Extender, 1.8, ColorGroup.None, Availability.InStock, 30458, false,0,0,0,0,1,"AL PASTE GX-3109"));
            AddIngredient("5A885", new IngredientInfo(IngredientType.Extender, 1.46, ColorGroup.None, Availability.InStock, 30460, false,0,0,0,0,1,"AL PASTE SSP-562"));
            AddIngredient("5A100", new IngredientInfo(IngredientType.Extender, 2, ColorGroup.None, Availability.InStock, 30462, false,0,0,0,0,1,"AL-P.STAPA METALLUX#214"));
            AddIngredient("5AD88", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 30464, false,0,0,0,0,1,"AL-PASTE 616EB"));
            AddIngredient("5A904", new IngredientInfo(IngredientType.Extender, 1.6, ColorGroup.None, Availability.InStock, 30466, false,0,0,0,0,1,"AL-PASTE 6340NS"));
            AddIngredient("5AD45", new IngredientInfo(IngredientType.Extender, 1.2, ColorGroup.None, Availability.InStock, 30468, false,0,0,0,0,1,"AL-PASTE BPA 4660"));
            AddIngredient("5AE24", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 30470, false,0,0,0,0,1,"AL-PASTE CR-9000(CR-909 CM)"));
            AddIngredient("5A681", new IngredientInfo(IngredientType.Extender, 1.47, ColorGroup.None, Availability.InStock, 30472, false,0,0,0,0,1,"AL-Paste E2525(L-10291 AR)"));
            AddIngredient("5AD95", new IngredientInfo(IngredientType.Extender, 1.53, ColorGroup.None, Availability.InStock, 30474, false,0,0,0,0,1,"AL-PASTE LX-5500"));
            AddIngredient("5AF04", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 30476, false,0,0,0,0,1,"AL-PASTE SAP FM 6000EA"));
            AddIngredient("5A837", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.None, Availability.InStock, 30478, false,0,0,0,0,1,"AL-PASTE TR 2100"));
            AddIngredient("5AE88", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 30480, false,0,0,0,0,1,"AL-PASTE TR-4070"));
            AddIngredient("5AF89", new IngredientInfo(IngredientType.Extender, 1.4, ColorGroup.None, Availability.InStock, 30482, false,0,0,0,0,1,"Alumer 7600"));
            AddIngredient("5AE91", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.None, Availability.InStock, 30484, false,0,0,0,0,1,"Aluminium paste 1260MS"));
            AddIngredient("5A043", new IngredientInfo(IngredientType.Extender, 1.1, ColorGroup.None, Availability.InStock, 30486, false,0,0,0,0,1,"Aluminium paste MS-650"));
            AddIngredient("5AF39", new IngredientInfo(IngredientType.Extender, 1.5, ColorGroup.None, Availability.InStock, 30488, false,0,0,0,0,1,"ALUMINIUM PASTE Z465"));
            AddIngredient("5AD94", new IngredientInfo(IngredientType.Extender, 1.7, ColorGroup.None, Availability.InStock, 30490, false,0,0,0,0,1,"ALUSTAR 9400"));
            AddIngredient("5AE21", new IngredientInfo(IngredientType.Extender, 1.3, ColorGroup.None, Availability.InStock, 30492, false,0,0,0,0,1,"CP-R705H"));
            // This is the only DryToner in the table with ColorGroup.None rather than Unspecified.
            // Any check that combines type with ColorGroup.Unspecified will not match this entry.
            AddIngredient("5AB55", new IngredientInfo(IngredientType.DryToner, 1.2, ColorGroup.None, Availability.InStock, 30494, false,0,0,0,0,1,"D462 BL"));
            // Extenders resume here and continue through the GX-3100 entry. Several of them repeat
            // the same first value, 1.038.
            AddIngredient("5AB54", new IngredientInfo(IngredientType.Extender, 1.038, ColorGroup.None, Availability.InStock, 30496, false,0,0,0,0,1,"DECOMAT 3104/10"));
            AddIngredient("5AE29", new IngredientInfo(IngredientType.Extender, 1.038, ColorGroup.None, Availability.InStock, 30498, false,0,0,0,0,1,"DECOMAT 3504/10"));
            // The integer steps by 3 here, from 30498 to 30501. After that, steps of 2 continue
            // from this odd starting value up to 30529.
            AddIngredient("5AD93", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.None, Availability.InStock, 30501, false,0,0,0,0,1,"DECOMAT VP 13412"));
            AddIngredient("5AF43", new IngredientInfo(IngredientType.Extender, 0.96, ColorGroup.None, Availability.InStock, 30503, false,0,0,0,0,1,"DECOMAT VP 5277/10"));
            AddIngredient("5AE48", new IngredientInfo(IngredientType.Extender, 1.038, ColorGroup.None, Availability.InStock, 30505, false,0,0,0,0,1,"DECOMET 1004/10"));
            AddIngredient("5AE04", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.None, Availability.InStock, 30507, false,0,0,0,0,1,"DECOMET 2033/20"));
            AddIngredient("5AC65", new IngredientInfo(IngredientType.Extender, 1.038, ColorGroup.None, Availability.InStock, 30509, false,0,0,0,0,1,"DECOMET 2104/10"));
            AddIngredient("5AF11", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.None, Availability.InStock, 30511, false,0,0,0,0,1,"DECOMET VP/11404"));
            AddIngredient("5AE90", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.None, Availability.InStock, 30513, false,0,0,0,0,1,"DECOMET VP/13302"));
            AddIngredient("5AE92", new IngredientInfo(IngredientType.Extender, 1.2, ColorGroup.None, Availability.InStock, 30515, false,0,0,0,0,1,"F.Z-U40C"));
            AddIngredient("5AE01", new IngredientInfo(IngredientType.Extender, 1.7, ColorGroup.None, Availability.InStock, 30517, false,0,0,0,0,1,"FD-4070 (AL-PASTE)"));
            AddIngredient("5AD71", new IngredientInfo(IngredientType.Extender, 1.7, ColorGroup.None, Availability.InStock, 30519, false,0,0,0,0,1,"FD-5060 (AL-PASTE)"));
            AddIngredient("5A870", new IngredientInfo(IngredientType.Extender, 1.8, ColorGroup.None, Availability.InStock, 30521, false,0,0,0,0,1,"GX-3100"));
            // This is one of only two entries whose ninth argument is not zero.
            // 0.10000000000000001 is the round-trip spelling of 0.1 and equals it as a double. The
            // two entries are also the only ones of type LiquidAdditive.
            AddIngredient("8T609", new IngredientInfo(IngredientType.LiquidAdditive, 1.18, ColorGroup.Unspecified, Availability.InStock, 30523, false,0,0,0.10000000000000001,0,1,"BYK-7410ET"));
            // This is the second and last entry with a non-zero ninth argument. It repeats the 0.1
            // value and the LiquidAdditive type of the entry above.
            AddIngredient("4WB60", new IngredientInfo(IngredientType.LiquidAdditive, 0.87, ColorGroup.Unspecified, Availability.InStock, 30525, false,0,0,0.10000000000000001,0,1,"IC-401"));
            // This is the only entry of type MattingAgent in the table.
            AddIngredient("4WB65", new IngredientInfo(IngredientType.MattingAgent, 0.87, ColorGroup.Unspecified, Availability.InStock, 30527, false,0,0,0,0,1,"HIMAT-105A"));
            AddIngredient("5XQ72", new IngredientInfo(IngredientType.Pigment, 3.2, ColorGroup.Blue, Availability.InStock, 30529, false,0,0,0,0,1,"UT TONER BLUE"));
            // The integer jumps to 30741. Steps of 2 continue from here through 30755, at the
            // A/T#1100 VIOLET entry.
            AddIngredient("7R002", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 30741, false,0,0,0,0,1,"TOLUENE"));
            AddIngredient("6S085", new IngredientInfo(IngredientType.DryToner, 2.1, ColorGroup.Unspecified, Availability.InStock, 30743, false,0,0,0,0,1,"NIPSIL E-220A"));
            AddIngredient("2AB16", new IngredientInfo(IngredientType.DryToner, 0.97, ColorGroup.Unspecified, Availability.InStock, 30745, false,0,0,0,0,1,"A-1900"));
            AddIngredient("5A794", new IngredientInfo(IngredientType.Extender, 1.95, ColorGroup.None, Availability.InStock, 30747, false,0,0,0,0,1,"TUFFLAKE 5950"));
            AddIngredient("2AB59", new IngredientInfo(IngredientType.DryToner, 1.03, ColorGroup.Unspecified, Availability.InStock, 30749, false,0,0,0,0,1,"RAU-1048"));
            AddIngredient("8E739", new IngredientInfo(IngredientType.DryToner, 1.05, ColorGroup.Unspecified, Availability.InStock, 30751, false,0,0,0,0,1,"BYK-9076"));
            AddIngredient("5XQ21", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Black, Availability.InStock, 30753, false,0,0,0,0,1,"A/T#1100 MA-100 BLACK"));
            AddIngredient("5XQ33", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Purple, Availability.InStock, 30755, false,0,0,0,0,1,"A/T#1100 VIOLET"));
            // From here on, longer K-prefixed codes (KD, KF, KA) are mixed in with the short
            // codes. The integer jumps to 31556 and keeps rising by 2.
            AddIngredient("KD110608655", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 31556, false,0,0,0,0,1,"BYK-322"));
            AddIngredient("KF900000004", new IngredientInfo(IngredientType.DryToner, 1, ColorGroup.Unspecified, Availability.InStock, 31558, false,0,0,0,0,1,"POLY HARD UN-50"));
            // At 13 characters, this is the longest code in the table. Anything that stores or
            // displays codes cannot assume the eleven-character length of the KD codes.
            AddIngredient("KF0000202235A", new IngredientInfo(IngredientType.DryToner, 0.89, ColorGroup.Unspecified, Availability.InStock, 31560, false,0,0,0,0,1,"Platerate 260 thinner (A01)"));
            AddIngredient("KD110610016", new IngredientInfo(IngredientType.DryToner, 0.99, ColorGroup.Unspecified, Availability.InStock, 31562, false,0,0,0,0,1,"A/T 310 CLEAR"));
            AddIngredient("KD12089000C", new IngredientInfo(IngredientType.DryToner, 0.86, ColorGroup.Unspecified, Availability.InStock, 31564, false,0,0,0,0,1,"AT Mixed solvent"));
            AddIngredient("KD300000290", new IngredientInfo(IngredientType.DryToner, 1.03, ColorGroup.Unspecified, Availability.InStock, 31566, false,0,0,0,0,1,"RAU-9350"));
            AddIngredient("KD120890011", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 31568, false,0,0,0,0,1,"DBTL (TO)"));
            // The integer steps from 31568 to 31577 here, then to 31579 on the next entry.
            AddIngredient("KD110206220", new IngredientInfo(IngredientType.DryToner, 0.9, ColorGroup.Unspecified, Availability.InStock, 31577, false,0,0,0,0,1,"CAB-551-0.2"));
            AddIngredient("KD110600001", new IngredientInfo(IngredientType.DryToner, 0.99, ColorGroup.Unspecified, Availability.InStock, 31579, false,0,0,0,0,1,"A/T 1100 HM CLEAR"));
            // The integer jumps to 32749. Steps of 2 run through 32757, at the BYK-4510 entry.
            AddIngredient("5AF90", new IngredientInfo(IngredientType.Extender, 1.4, ColorGroup.None, Availability.InStock, 32749, false,0,0,0,0,1,"ALUMER 8500"));
            AddIngredient("KD300000810", new IngredientInfo(IngredientType.DryToner, 0.88, ColorGroup.Unspecified, Availability.InStock, 32751, false,0,0,0,0,1,"METATIN 813 (IN XY)"));
            AddIngredient("2AB78", new IngredientInfo(IngredientType.DryToner, 1.01, ColorGroup.Unspecified, Availability.InStock, 32753, false,0,0,0,0,1,"RAU-1450"));
            AddIngredient("KA000301498", new IngredientInfo(IngredientType.Extender, 0.9, ColorGroup.None, Availability.InStock, 32755, false,0,0,0,0,1,"ALUMINUM PIGMENT PASTE ZXAP 2120"));
            AddIngredient("8H878", new IngredientInfo(IngredientType.DryToner, 1.12, ColorGroup.Unspecified, Availability.InStock, 32757, false,0,0,0,0,1,"BYK-4510"));
            // The integer jumps to 37865. Steps of 2 run unbroken from here through 37919, at the
            // TINUVIN-292 entry.
            AddIngredient("6M167", new IngredientInfo(IngredientType.DryToner, 1.19, ColorGroup.Unspecified, Availability.InStock, 37865, false,0,0,0,0,1,"SUNPMMA S200 -acryl bead"));
            AddIngredient("KD110607045", new IngredientInfo(IngredientType.DryToner, 0.86, ColorGroup.Unspecified, Availability.InStock, 37867, false,0,0,0,0,1,"PCS-SOLVENT"));
            AddIngredient("KD300001196", new IngredientInfo(IngredientType.Pigment, 0.87, ColorGroup.Blue, Availability.InStock, 37869, false,0,0,0,0,1,"SAP BLUE 295(IN MIBK)"));
            // This description also appears on a later entry that has a different code and integer
            // but the same type, first value and ColorGroup.Black. Descriptions are therefore not
            // unique, and only the code and integer tell the two entries apart. The same holds for
            // UT TONER YELLOW on the next line.
            AddIngredient("KD300000490", new IngredientInfo(IngredientType.Pigment, 0.9, ColorGroup.Black, Availability.InStock, 37871, false,0,0,0,0,1,"UT TONER BLACK"));
            AddIngredient("KD300000640", new IngredientInfo(IngredientType.Pigment, 0.9, ColorGroup.Yellow, Availability.InStock, 37873, false,0,0,0,0,1,"UT TONER YELLOW"));
            AddIngredient("KD300000641", new IngredientInfo(IngredientType.Pigment, 0.9, ColorGroup.Red, Availability.InStock, 37875, false,0,0,0,0,1,"UT TONER RED"));
            AddIngredient("4W161", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.White, Availability.InStock, 37877, false,0,0,0,0,1,"LANCO WAX TF-1778"));
            AddIngredient("KD110601003", new IngredientInfo(IngredientType.DryToner, 0.99, ColorGroup.Unspecified, Availability.InStock, 37879, false,0,0,0,0,1,"XT-1 CLEAR"));
            AddIngredient("KD110610027", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 37881, false,0,0,0,0,1,"DOW CORNING 56 (in XY)"));
            AddIngredient("KA000173093", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 37883, false,0,0,0,0,1,"SETALUX 1753 SS-70"));
            AddIngredient("KD11060801U", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 37885, false,0,0,0,0,1,"FC-4430"));
            AddIngredient("KD110601053", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Yellow, Availability.InStock, 37887, false,0,0,0,0,1,"A-T-1100 HR"));
            AddIngredient("KD300001250", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 37889, false,0,0,0,0,1,"DC-56(IN IBAC)"));
            AddIngredient("8H030", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 37891, false,0,0,0,0,1,"BYKETOL SPECIAL"));
            AddIngredient("KD300001071", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 37893, false,0,0,0,0,1,"BYK-306(IN N-BAC)"));
            AddIngredient("KA000301466", new IngredientInfo(IngredientType.Extender, 1.1, ColorGroup.None, Availability.InStock, 37895, false,0,0,0,0,1,"ACG-723R"));
            AddIngredient("KD110608640", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 37897, false,0,0,0,0,1,"BYK-306 (IN TOL)"));
            AddIngredient("KD110601035", new IngredientInfo(IngredientType.Pigment, 1.25, ColorGroup.White, Availability.InStock, 37899, false,0,0,0,0,1,"A-T-1100 WHITE"));
            AddIngredient("KD110601044", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Blue, Availability.InStock, 37901, false,0,0,0,0,1,"A-T-1100 BLUE"));
            AddIngredient("KD110200039", new IngredientInfo(IngredientType.DryToner, 1.1, ColorGroup.Unspecified, Availability.InStock, 37903, false,0,0,0,0,1,"RAU-MG60"));
            AddIngredient("KD120890413", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 37905, false,0,0,0,0,1,"OL-17"));
            AddIngredient("KD120890004", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 37907, false,0,0,0,0,1,"TEGO 410"));
            AddIngredient("9M188", new IngredientInfo(IngredientType.DryToner, 1.19, ColorGroup.Unspecified, Availability.InStock, 37909, false,0,0,0,0,1,"SUNPMMA S100-ACRYL Bead"));
            AddIngredient("KD300000868", new IngredientInfo(IngredientType.DryToner, 0.87, ColorGroup.Unspecified, Availability.InStock, 37911, false,0,0,0,0,1,"DBTL(IN N-BAc)"));
            // This entry repeats the description of the KD300000490 entry. The code KD300001151
            // and the integer 37913 are what distinguish it.
            AddIngredient("KD300001151", new IngredientInfo(IngredientType.Pigment, 0.9, ColorGroup.Black, Availability.InStock, 37913, false,0,0,0,0,1,"UT TONER BLACK"));
            AddIngredient("KD300000951", new IngredientInfo(IngredientType.Pigment, 0.9, ColorGroup.Yellow, Availability.InStock, 37915, false,0,0,0,0,1,"UT TONER YELLOW"));
            AddIngredient("8U018", new IngredientInfo(IngredientType.DryToner, 1.17, ColorGroup.Unspecified, Availability.InStock, 37917, false,0,0,0,0,1,"TINUVIN-1130"));
            AddIngredient("8B021", new IngredientInfo(IngredientType.DryToner, 0.99, ColorGroup.Unspecified, Availability.InStock, 37919, false,0,0,0,0,1,"TINUVIN-292"));
            // The integer jumps from 37919 to 38619. Steps of 2 run through 38627.
            AddIngredient("5P956", new IngredientInfo(IngredientType.PearlPigment, 2.9, ColorGroup.Blue, Availability.InStock, 38619, false,0,0,0,0,1,"AXION Dazzling Blue AX-781K"));
            AddIngredient("5PB70", new IngredientInfo(IngredientType.PearlPigment, 2.9, ColorGroup.Green, Availability.InStock, 38621, false,0,0,0,0,1,"CHAOS-R SPLENDOR GREEN C-791K"));
            AddIngredient("5UG02", new IngredientInfo(IngredientType.Pigment, 0.93, ColorGroup.Purple, Availability.InStock, 38623, false,0,0,0,0,1,"SSAP VIOLET 185HA"));
            AddIngredient("KD300001150", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Red, Availability.InStock, 38625, false,0,0,0,0,1,"UT TONER RED-10"));
            AddIngredient("KD110601049", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Red, Availability.InStock, 38627, false,0,0,0,0,1,"AT 1100 PINK EB"));
            // The integer jumps to 40465, and this short run goes up in steps of 2 to 40473.
            AddIngredient("KD110601100", new IngredientInfo(IngredientType.DryToner, 0.99, ColorGroup.Unspecified, Availability.InStock, 40465, false,0,0,0,0,1,"AT 1100 TOP"));
            AddIngredient("2AE08", new IngredientInfo(IngredientType.DryToner, 1.05, ColorGroup.Unspecified, Availability.InStock, 40467, false,0,0,0,0,1,"RAU-A501"));
            AddIngredient("KD300001213", new IngredientInfo(IngredientType.Pigment, 0.87, ColorGroup.Blue, Availability.InStock, 40469, false,0,0,0,0,1,"SAP BLUE 230(IN MIBK)"));
            AddIngredient("KD300001214", new IngredientInfo(IngredientType.Pigment, 0.87, ColorGroup.Black, Availability.InStock, 40471, false,0,0,0,0,1,"SAP BLACK B-780(IN MIBK)"));
            AddIngredient("KD300000568", new IngredientInfo(IngredientType.Pigment, 0.9, ColorGroup.Blue, Availability.InStock, 40473, false,0,0,0,0,1,"UT TONER BLUE (IN MIBK)"));
            // The integer jumps to 40814, and this run goes up in steps of 2 to 40828.
            AddIngredient("4W164", new IngredientInfo(IngredientType.DryToner, 0.97, ColorGroup.Unspecified, Availability.InStock, 40814, false,0,0,0,0,1,"CERIDUST 9615A"));
            AddIngredient("5P983", new IngredientInfo(IngredientType.PearlPigment, 3.3, ColorGroup.White, Availability.InStock, 40816, false,0,0,0,0,1,"Chaos Splendor White C-901K"));
            AddIngredient("6M187", new IngredientInfo(IngredientType.DryToner, 1.19, ColorGroup.Unspecified, Availability.InStock, 40818, false,0,0,0,0,1,"SUNPMMA-S300"));
            AddIngredient("6M008", new IngredientInfo(IngredientType.DryToner, 1.19, ColorGroup.Unspecified, Availability.InStock, 40820, false,0,0,0,0,1,"SUNPMMA-S400"));
            AddIngredient("KD300001291", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Blue, Availability.InStock, 40822, false,0,0,0,0,1,"AT 1100 ULTRAMARINE BLUE"));
            AddIngredient("KD110601038", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, Availability.InStock, 40824, false,0,0,0,0,1,"AT 1100 F5RK RED"));
            AddIngredient("5UD56", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Red, Availability.InStock, 40826, false,0,0,0,0,1,"SAP RED 623"));
            AddIngredient("4W722", new IngredientInfo(IngredientType.DryToner, 0.9, ColorGroup.Unspecified, Availability.InStock, 40828, false,0,0,0,0,1,"CERAFLOUR 920"));
            // The integer jumps to 42711; the next entry takes 42713.
            AddIngredient("5PA23", new IngredientInfo(IngredientType.PearlPigment, 3.6, ColorGroup.Yellow, Availability.InStock, 42711, false,0,0,0,0,1,"REFLEX SATIN BRONZE R-620D"));
            AddIngredient("KA000118540", new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Red, Availability.InStock, 42713, false,0,0,0,0,1,"SINLOIHI FZ-6013 RED"));
            // The last entry has the largest integer, 43074. It is a PearlPigment with a first
            // value of 1.2, well below the 1.9 to 4 range of the earlier PearlPigment block.
            // Adding new entries at the end with larger integers keeps the rising order that every
            // earlier entry follows.
            AddIngredient("6M278", new IngredientInfo(IngredientType.PearlPigment, 1.2, ColorGroup.Black, Availability.InStock, 43074, false,0,0,0,0,1,"ART PEARL C-400BK"));
        }

        /// <summary>
        /// This override adds nothing when it is called, so the family declares no subsets of its
        /// own.
        /// </summary>
        protected override void InitializeSubsets() {
        }

        /// <summary>
        /// Holds one const string per ingredient code. Names start with an underscore because C#
        /// identifiers cannot start with a digit. Being internal, the class is visible only inside
        /// this assembly. Const values are compiled directly into every call site that uses them.
        /// The constants are listed in character order, with digits before letters, so the K- and
        /// T-prefixed codes come last.
        /// </summary>
        internal static class Toners {
            /// <summary>
            /// The class has 228 constants, the same count as the AddIngredient calls above. Their
            /// values are the codes passed there. AddIngredient uses string literals rather than
            /// these constants, so renaming a code means editing both lists.
            /// </summary>
            public const string _2A787 = "2A787";
            public const string _2AB16 = "2AB16";
            public const string _2AB59 = "2AB59";
            public const string _2AB78 = "2AB78";
            public const string _2AE08 = "2AE08";
            public const string _4W161 = "4W161";
            public const string _4W164 = "4W164";
            public const string _4W519 = "4W519";
            public const string _4W722 = "4W722";
            public const string _4WB60 = "4WB60";
            public const string _4WB65 = "4WB65";
            /// <summary>
            /// The only name that differs from its value by more than the leading underscore: each
            /// hyphen in 50-CSG-259 becomes an underscore. It sorts after 4WB65 and before 5A043
            /// because '5' follows '4', and '0' comes before 'A'.
            /// </summary>
            public const string _50_CSG_259 = "50-CSG-259";
            public const string _5A043 = "5A043";
            public const string _5A100 = "5A100";
            public const string _5A105 = "5A105";
            public const string _5A263 = "5A263";
            public const string _5A281 = "5A281";
            public const string _5A358 = "5A358";
            public const string _5A565 = "5A565";
            public const string _5A676 = "5A676";
            public const string _5A681 = "5A681";
            public const string _5A730 = "5A730";
            public const string _5A768 = "5A768";
            public const string _5A794 = "5A794";
            public const string _5A835 = "5A835";
            public const string _5A837 = "5A837";
            public const string _5A870 = "5A870";
            public const string _5A885 = "5A885";
            public const string _5A904 = "5A904";
            public const string _5A941 = "5A941";
            public const string _5A994 = "5A994";
            public const string _5AA08 = "5AA08";
            public const string _5AB04 = "5AB04";
            public const string _5AB54 = "5AB54";
            public const string _5AB55 = "5AB55";
            public const string _5AC65 = "5AC65";
            public const string _5AC80 = "5AC80";
            public const string _5AC82 = "5AC82";
            public const string _5AD45 = "5AD45";
            public const string _5AD71 = "5AD71";
            public const string _5AD72 = "5AD72";
            public const string _5AD74 = "5AD74";
            public const string _5AD88 = "5AD88";
            public const string _5AD89 = "5AD89";
            public const string _5AD92 = "5AD92";
            public const string _5AD93 = "5AD93";
            public const string _5AD94 = "5AD94";
            public const string _5AD95 = "5AD95";
            public const string _5AE01 = "5AE01";
            public const string _5AE03 = "5AE03";
            public const string _5AE04 = "5AE04";
            public const string _5AE11 = "5AE11";
            public const string _5AE12 = "5AE12";
            public const string _5AE14 = "5AE14";
            public const string _5AE15 = "5AE15";
            public const string _5AE21 = "5AE21";
            public const string _5AE22 = "5AE22";
            public const string _5AE23 = "5AE23";
            public const string _5AE24 = "5AE24";
            public const string _5AE25 = "5AE25";
            public const string _5AE29 = "5AE29";
            public const string _5AE32 = "5AE32";
            public const string _5AE48 = "5AE48";
            public const string _5AE80 = "5AE80";
            public const string _5AE88 = "5AE88";
            public const string _5AE89 = "5AE89";
            public const string _5AE90 = "5AE90";
            public const string _5AE91 = "5AE91";
            public const string _5AE92 = "5AE92";
            public const string _5AE94 = "5AE94";
            public const string _5AE97 = "5AE97";
            public const string _5AE98 = "5AE98";
            public const string _5AE99 = "5AE99";
            public const string _5AF01 = "5AF01";
            public const string _5AF04 = "5AF04";
            public const string _5AF05 = "5AF05";
            public const string _5AF11 = "5AF11";
            public const string _5AF35 = "5AF35";
            public const string _5AF36 = "5AF36";
            public const string _5AF39 = "5AF39";
            public const string _5AF43 = "5AF43";
            public const string _5AF89 = "5AF89";
            public const string _5AF90 = "5AF90";
            public const string _5D125 = "5D125";
            public const string _5G617 = "5G617";
            /// <summary>
            /// The 5P codes come after 5G617 because 'P' follows 'G'. Within them, three-digit
            /// codes such as 5P983 come before 5PA23 because digits sort before letters.
            /// </summary>
            public const string _5P006 = "5P006";
            public const string _5P007 = "5P007";
            public const string _5P027 = "5P027";
            public const string _5P100 = "5P100";
            public const string _5P138 = "5P138";
            public const string _5P147 = "5P147";
            public const string _5P155 = "5P155";
            public const string _5P158 = "5P158";
            public const string _5P172 = "5P172";
            public const string _5P214 = "5P214";
            public const string _5P225 = "5P225";
            public const string _5P236 = "5P236";
            public const string _5P260 = "5P260";
            public const string _5P286 = "5P286";
            public const string _5P287 = "5P287";
            public const string _5P299 = "5P299";
            public const string _5P351 = "5P351";
            public const string _5P485 = "5P485";
            public const string _5P512 = "5P512";
            public const string _5P568 = "5P568";
            public const string _5P573 = "5P573";
            public const string _5P593 = "5P593";
            public const string _5P619 = "5P619";
            public const string _5P629 = "5P629";
            public const string _5P658 = "5P658";
            public const string _5P736 = "5P736";
            public const string _5P776 = "5P776";
            public const string _5P782 = "5P782";
            public const string _5P786 = "5P786";
            public const string _5P838 = "5P838";
            public const string _5P880 = "5P880";
            public const string _5P886 = "5P886";
            public const string _5P894 = "5P894";
            public const string _5P896 = "5P896";
            public const string _5P903 = "5P903";
            public const string _5P909 = "5P909";
            public const string _5P931 = "5P931";
            public const string _5P939 = "5P939";
            public const string _5P948 = "5P948";
            public const string _5P951 = "5P951";
            public const string _5P952 = "5P952";
            public const string _5P956 = "5P956";
            public const string _5P959 = "5P959";
            public const string _5P964 = "5P964";
            public const string _5P965 = "5P965";
            public const string _5P966 = "5P966";
            public const string _5P967 = "5P967";
            public const string _5P972 = "5P972";
            public const string _5P973 = "5P973";
            public const string _5P983 = "5P983";
            public const string _5PA23 = "5PA23";
            public const string _5PA24 = "5PA24";
            public const string _5PA25 = "5PA25";
            public const string _5PA27 = "5PA27";
            public const string _5PB70 = "5PB70";
            public const string _5R523 = "5R523";
            public const string _5RA89 = "5RA89";
            public const string _5T081 = "5T081";
            /// <summary>
            /// The 5UD codes sort by their trailing digits, and 5UG02 follows them because 'G'
            /// comes after 'D'.
            /// </summary>
            public const string _5UD21 = "5UD21";
            public const string _5UD22 = "5UD22";
            public const string _5UD23 = "5UD23";
            public const string _5UD28 = "5UD28";
            public const string _5UD51 = "5UD51";
            public const string _5UD53 = "5UD53";
            public const string _5UD55 = "5UD55";
            public const string _5UD56 = "5UD56";
            public const string _5UD57 = "5UD57";
            public const string _5UD58 = "5UD58";
            public const string _5UD59 = "5UD59";
            public const string _5UD60 = "5UD60";
            public const string _5UD61 = "5UD61";
            public const string _5UD62 = "5UD62";
            public const string _5UD84 = "5UD84";
            public const string _5UG02 = "5UG02";
            public const string _5XF64 = "5XF64";
            public const string _5XQ21 = "5XQ21";
            public const string _5XQ33 = "5XQ33";
            public const string _5XQ72 = "5XQ72";
            /// <summary>
            /// 5Z357 closes the codes that start with '5' because 'Z' follows the 'X' of the 5XQ
            /// codes.
            /// </summary>
            public const string _5Z357 = "5Z357";
            public const string _6M008 = "6M008";
            public const string _6M167 = "6M167";
            public const string _6M187 = "6M187";
            public const string _6M278 = "6M278";
            public const string _6S085 = "6S085";
            public const string _7E008 = "7E008";
            public const string _7K003 = "7K003";
            public const string _7R002 = "7R002";
            public const string _8AE82 = "8AE82";
            public const string _8B021 = "8B021";
            public const string _8C153 = "8C153";
            public const string _8E194 = "8E194";
            public const string _8E739 = "8E739";
            public const string _8H030 = "8H030";
            public const string _8H282 = "8H282";
            public const string _8H878 = "8H878";
            public const string _8T609 = "8T609";
            public const string _8U018 = "8U018";
            public const string _9M188 = "9M188";
            /// <summary>
            /// The K-prefixed codes begin here, after the all-digit prefixes 6, 7, 8 and 9. KA
            /// codes come before KD, and KD before KF.
            /// </summary>
            public const string _KA000118540 = "KA000118540";
            public const string _KA000173093 = "KA000173093";
            public const string _KA000301466 = "KA000301466";
            public const string _KA000301498 = "KA000301498";
            public const string _KD110200039 = "KD110200039";
            public const string _KD110206220 = "KD110206220";
            public const string _KD110600001 = "KD110600001";
            public const string _KD110601003 = "KD110601003";
            public const string _KD110601035 = "KD110601035";
            public const string _KD110601038 = "KD110601038";
            public const string _KD110601044 = "KD110601044";
            public const string _KD110601049 = "KD110601049";
            public const string _KD110601053 = "KD110601053";
            public const string _KD110601100 = "KD110601100";
            public const string _KD110607045 = "KD110607045";
            /// <summary>
            /// KD11060801U comes before KD110608640 because, comparing character by character, the
            /// ninth character '0' is lower than '6'. The trailing letter does not affect its
            /// position.
            /// </summary>
            public const string _KD11060801U = "KD11060801U";
            public const string _KD110608640 = "KD110608640";
            public const string _KD110608655 = "KD110608655";
            public const string _KD110610016 = "KD110610016";
            public const string _KD110610027 = "KD110610027";
            public const string _KD120890004 = "KD120890004";
            /// <summary>
            /// KD12089000C comes before KD120890011 because the tenth characters differ first, and
            /// '0' is lower than '1'. The letter C at the end is never reached in the comparison.
            /// </summary>
            public const string _KD12089000C = "KD12089000C";
            public const string _KD120890011 = "KD120890011";
            public const string _KD120890413 = "KD120890413";
            public const string _KD300000290 = "KD300000290";
            public const string _KD300000490 = "KD300000490";
            public const string _KD300000568 = "KD300000568";
            public const string _KD300000640 = "KD300000640";
            public const string _KD300000641 = "KD300000641";
            public const string _KD300000810 = "KD300000810";
            public const string _KD300000868 = "KD300000868";
            public const string _KD300000951 = "KD300000951";
            public const string _KD300001071 = "KD300001071";
            public const string _KD300001150 = "KD300001150";
            public const string _KD300001151 = "KD300001151";
            public const string _KD300001196 = "KD300001196";
            public const string _KD300001213 = "KD300001213";
            public const string _KD300001214 = "KD300001214";
            public const string _KD300001250 = "KD300001250";
            public const string _KD300001291 = "KD300001291";
            /// <summary>
            /// This 13-character code comes before KF900000004 because its third character, '0', is
            /// lower than '9'. Length plays no part in the order.
            /// </summary>
            public const string _KF0000202235A = "KF0000202235A";
            public const string _KF900000004 = "KF900000004";
            /// <summary>
            /// The T-prefixed codes close the list because 'T' follows 'K'. T00375 is shorter than
            /// the other two, yet it comes after both because its fifth character, '7', is higher
            /// than their '5'.
            /// </summary>
            public const string _T003530 = "T003530";
            public const string _T003572 = "T003572";
            public const string _T00375 = "T00375";
        }
    }
}

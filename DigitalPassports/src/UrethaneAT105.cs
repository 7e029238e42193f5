/*
 * Describes one product for the ZENBEZAProduct base class. It passes fixed identity values to the
 * base constructor, maps IFormulationSettings to UrethaneAT105FormulationSettings, and overrides
 * two read-only properties. Its two initialization overrides fill base-class tables.
 * InitializeConversionFactors maps each code to itself with factor 1.0 and throws if any
 * registration reports false. InitializeIngredients attaches an IngredientInfo record to each
 * code. All data goes into base-class storage through AddConversionFactor and AddIngredient, the
 * class keeps no fields of its own, and the nested Toners class repeats the same codes as string
 * constants.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;
    using SELROTEC.DDC.Fractal.Interfaces;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries even if the assembly turns COM
    /// visibility on. Sealed means no subclass can override the initialization hooks again, so the
    /// tables below are final for this product.
    /// </summary>
    [ComVisible(false)]
    public sealed class UrethaneAT105 : ZENBEZAProduct
    {
        /// <summary>
        /// The internal constructor means only code in the same assembly can create this product.
        /// The integer and two strings go to ZENBEZAProduct unchanged. The second string repeats
        /// the tail of the first, so keep the two in step if either is renamed.
        /// </summary>
        internal UrethaneAT105()
            : base(166, "Urethane AT105", "AT105")
        {
            // The registration runs in the constructor, so the interface-to-type mapping exists as
            // soon as the object does. Any code that resolves IFormulationSettings through the
            // base class's type-based lookup will depend on this line. Removing or moving it would
            // leave that lookup without an entry for this product.
            base.RegisterServiceByType<IFormulationSettings, UrethaneAT105FormulationSettings>();
        }

        /// <summary>
        /// The value is a constant, not stored state, so every read returns true no matter which
        /// initialization steps have run.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Each read builds a new DateTime from the three literals, so the result has midnight as
        /// its time and DateTimeKind.Unspecified. DateTime comparisons use ticks only, so comparing
        /// it with a UTC or local value ignores the kind.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2016, 12, 6);
            }
        }

        /// <summary>
        /// Fills the base class's conversion table through AddConversionFactor and checks every
        /// result at the end. Each entry here names the same code as source and target with factor
        /// 1.0. Only the last boolean argument varies between entries. It is true for six codes:
        /// 5U487, 5XN58, KH2364H, KH9335H, KH9336H and KH9337H. Those same six codes get 1.0 as
        /// their last numeric IngredientInfo field in InitializeIngredients. Keep the two methods
        /// consistent when adding or removing a code.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // A collection initializer evaluates every AddConversionFactor call in written order
            // before the list is inspected. An early false result therefore does not stop the
            // later registrations; all entries are attempted before the check below decides
            // whether to fail. The list only collects the returned booleans and is discarded after
            // the check.
            List<bool> source = new List<bool> {
                base.AddConversionFactor("1N079", "1N079", 1.0, false),
                base.AddConversionFactor("2A298", "2A298", 1.0, false),
                base.AddConversionFactor("2A585", "2A585", 1.0, false),
                base.AddConversionFactor("2A651", "2A651", 1.0, false),
                base.AddConversionFactor("2A713", "2A713", 1.0, false),
                base.AddConversionFactor("2D049", "2D049", 1.0, false),
                base.AddConversionFactor("3Z436", "3Z436", 1.0, false),
                base.AddConversionFactor("5G166", "5G166", 1.0, false),
                base.AddConversionFactor("5G328", "5G328", 1.0, false),
                base.AddConversionFactor("5G490", "5G490", 1.0, false),
                base.AddConversionFactor("5P022", "5P022", 1.0, false),
                base.AddConversionFactor("5P049", "5P049", 1.0, false),
                base.AddConversionFactor("5P064", "5P064", 1.0, false),
                base.AddConversionFactor("5P093", "5P093", 1.0, false),
                base.AddConversionFactor("5P144", "5P144", 1.0, false),
                base.AddConversionFactor("5T070", "5T070", 1.0, false),
                base.AddConversionFactor("5U487", "5U487", 1.0, true),
                base.AddConversionFactor("5XE41", "5XE41", 1.0, false),
                base.AddConversionFactor("5XJ33", "5XJ33", 1.0, false),
                base.AddConversionFactor("5XK71", "5XK71", 1.0, false),
                base.AddConversionFactor("5XL29", "5XL29", 1.0, false),
                base.AddConversionFactor("5XN58", "5XN58", 1.0, true),
                base.AddConversionFactor("6S097", "6S097", 1.0, false),
                base.AddConversionFactor("7E003", "7E003", 1.0, false),
                base.AddConversionFactor("7E019", "7E019", 1.0, false),
                base.AddConversionFactor("7E038", "7E038", 1.0, false),
                base.AddConversionFactor("7E089", "7E089", 1.0, false),
                base.AddConversionFactor("7K001", "7K001", 1.0, false),
                base.AddConversionFactor("7K012", "7K012", 1.0, false),
                base.AddConversionFactor("7K015", "7K015", 1.0, false),
                base.AddConversionFactor("7K016", "7K016", 1.0, false),
                base.AddConversionFactor("7L038", "7L038", 1.0, false),
                base.AddConversionFactor("8B021", "8B021", 1.0, false),
                base.AddConversionFactor("8G010", "8G010", 1.0, false),
                base.AddConversionFactor("8H112", "8H112", 1.0, false),
                base.AddConversionFactor("8H215", "8H215", 1.0, false),
                base.AddConversionFactor("8H621", "8H621", 1.0, false),
                base.AddConversionFactor("8M094", "8M094", 1.0, false),
                base.AddConversionFactor("8T198", "8T198", 1.0, false),
                base.AddConversionFactor("8U018", "8U018", 1.0, false),
                base.AddConversionFactor("8U025", "8U025", 1.0, false),
                base.AddConversionFactor("8U092", "8U092", 1.0, false),
                base.AddConversionFactor("8U244", "8U244", 1.0, false),
                base.AddConversionFactor("KH1324H", "KH1324H", 1.0, false),
                base.AddConversionFactor("KH2202H", "KH2202H", 1.0, false),
                base.AddConversionFactor("KH2205H", "KH2205H", 1.0, false),
                base.AddConversionFactor("KH2209H", "KH2209H", 1.0, false),
                base.AddConversionFactor("KH2348H", "KH2348H", 1.0, false),
                base.AddConversionFactor("KH2364H", "KH2364H", 1.0, true),
                base.AddConversionFactor("KH2375H", "KH2375H", 1.0, false),
                base.AddConversionFactor("KH2379H", "KH2379H", 1.0, false),
                base.AddConversionFactor("KH2389H", "KH2389H", 1.0, false),
                base.AddConversionFactor("KH3215H", "KH3215H", 1.0, false),
                base.AddConversionFactor("KH3216H", "KH3216H", 1.0, false),
                base.AddConversionFactor("KH3219H", "KH3219H", 1.0, false),
                base.AddConversionFactor("KH3221H", "KH3221H", 1.0, false),
                base.AddConversionFactor("KH3225H", "KH3225H", 1.0, false),
                base.AddConversionFactor("KH3227H", "KH3227H", 1.0, false),
                base.AddConversionFactor("KH3459H", "KH3459H", 1.0, false),
                base.AddConversionFactor("KH3460H", "KH3460H", 1.0, false),
                base.AddConversionFactor("KH3484H", "KH3484H", 1.0, false),
                base.AddConversionFactor("KH3489H", "KH3489H", 1.0, false),
                base.AddConversionFactor("KH3490H", "KH3490H", 1.0, false),
                base.AddConversionFactor("KH3491H", "KH3491H", 1.0, false),
                base.AddConversionFactor("KH3497H", "KH3497H", 1.0, false),
                base.AddConversionFactor("KH4051H", "KH4051H", 1.0, false),
                base.AddConversionFactor("KH4053H", "KH4053H", 1.0, false),
                base.AddConversionFactor("KH4097H", "KH4097H", 1.0, false),
                base.AddConversionFactor("KH5024H", "KH5024H", 1.0, false),
                base.AddConversionFactor("KH588H", "KH588H", 1.0, false),
                base.AddConversionFactor("KH7011H", "KH7011H", 1.0, false),
                base.AddConversionFactor("KH8079H", "KH8079H", 1.0, false),
                base.AddConversionFactor("KH8081H", "KH8081H", 1.0, false),
                base.AddConversionFactor("KH8087H", "KH8087H", 1.0, false),
                base.AddConversionFactor("KH8159H", "KH8159H", 1.0, false),
                base.AddConversionFactor("KH8174H", "KH8174H", 1.0, false),
                base.AddConversionFactor("KH9335H", "KH9335H", 1.0, true),
                base.AddConversionFactor("KH9336H", "KH9336H", 1.0, true),
                base.AddConversionFactor("KH9337H", "KH9337H", 1.0, true),
                base.AddConversionFactor("KV1348", "KV1348", 1.0, false),
                base.AddConversionFactor("KV4085", "KV4085", 1.0, false),
                base.AddConversionFactor("KV9433", "KV9433", 1.0, false),
                base.AddConversionFactor("KV9435", "KV9435", 1.0, false),
                base.AddConversionFactor("KV9462", "KV9462", 1.0, false),
                base.AddConversionFactor("KV9470", "KV9470", 1.0, false),
                base.AddConversionFactor("S1490", "S1490", 1.0, false),
                base.AddConversionFactor("S1606", "S1606", 1.0, false),
                base.AddConversionFactor("S1731", "S1731", 1.0, false),
                base.AddConversionFactor("S1827", "S1827", 1.0, false),
                base.AddConversionFactor("S2033", "S2033", 1.0, false),
                base.AddConversionFactor("S2073", "S2073", 1.0, false),
                base.AddConversionFactor("S2127", "S2127", 1.0, false),
                base.AddConversionFactor("S2269", "S2269", 1.0, false),
                base.AddConversionFactor("S2278", "S2278", 1.0, false),
                base.AddConversionFactor("S2295", "S2295", 1.0, false),
                base.AddConversionFactor("S2311", "S2311", 1.0, false)
             };
            // Naming the generic argument selects LINQ's Enumerable.Contains from System.Linq,
            // which scans the sequence for an equal element. For example, results {true, true,
            // false} contain false, so the method throws. If every call returns true, Contains
            // returns false and the method ends normally with nothing more to do.
            if (source.Contains<bool>(false))
            {
                // The exception message treats a false result from AddConversionFactor as a
                // repeated code. The base Exception type is thrown, so a caller can only catch it
                // as Exception. It escapes from whatever base-class code invokes this override.
                // Any factors registered before the throw are not removed here.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Registers one IngredientInfo per code through AddIngredient. Unlike
        /// InitializeConversionFactors, it does not collect or check any results. Every code
        /// registered here also appears as a source and target in InitializeConversionFactors. A
        /// new ingredient code normally needs a matching conversion entry, and the matching Toners
        /// constant, added at the same time.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The IngredientInfo arguments, in order, are an IngredientType, a double, a
            // ColorGroup, an Availability, an integer, a bool, a double, a uint, three more
            // doubles and a text label. In every call here the Availability is Primary, the bool
            // is false, and the next four numeric fields are zero. Only the type, the first
            // double, the colour group, the integer, the last double and the label change between
            // entries.
            base.AddIngredient("KH1324H", new IngredientInfo(IngredientType.Toner, 1.876, ColorGroup.White, Availability.Primary, 1, false, 0.0, 0u, 0.0, 0.0, 0.0, "62% 5T070/3Z436 "));
            base.AddIngredient("KH2202H", new IngredientInfo(IngredientType.Toner, 1.497, ColorGroup.Yellow, Availability.Primary, 2, false, 0.0, 0u, 0.0, 0.0, 0.0, "YELLOW TINTING PASTE"));
            base.AddIngredient("KH2205H", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Yellow, Availability.Primary, 3, false, 0.0, 0u, 0.0, 0.0, 0.0, "23% 5G086/3Z436 "));
            base.AddIngredient("KH2209H", new IngredientInfo(IngredientType.Toner, 0.983, ColorGroup.Yellow, Availability.Primary, 4, false, 0.0, 0u, 0.0, 0.0, 0.0, "14% 5G163/3Z436 "));
            base.AddIngredient("KH2348H", new IngredientInfo(IngredientType.Toner, 1.787, ColorGroup.Yellow, Availability.Primary, 5, false, 0.0, 0u, 0.0, 0.0, 0.0, "55% 5G528/3Z436/8E240 "));
            base.AddIngredient("KH2375H", new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Yellow, Availability.Primary, 6, false, 0.0, 0u, 0.0, 0.0, 0.0, "17% 5G253/3Z436 "));
            base.AddIngredient("KH2379H", new IngredientInfo(IngredientType.Toner, 1.024, ColorGroup.Yellow, Availability.Primary, 7, false, 0.0, 0u, 0.0, 0.0, 0.0, "KH2379H 25% Z5456/3Z436"));
            base.AddIngredient("KH2389H", new IngredientInfo(IngredientType.Toner, 1.302, ColorGroup.Yellow, Availability.Primary, 8, false, 0.0, 0u, 0.0, 0.0, 0.0, "48% 5G861/5G591/3Z436 "));
            base.AddIngredient("KH3215H", new IngredientInfo(IngredientType.Toner, 1.774, ColorGroup.Red2, Availability.Primary, 9, false, 0.0, 0u, 0.0, 0.0, 0.0, "DALDARA 55% 5R146/3Z436 "));
            base.AddIngredient("KH3216H", new IngredientInfo(IngredientType.Toner, 1.069, ColorGroup.Red2, Availability.Primary, 10, false, 0.0, 0u, 0.0, 0.0, 0.0, "DALDARA 23% 5R463/3Z436 "));
            base.AddIngredient("KH3219H", new IngredientInfo(IngredientType.Toner, 1.035, ColorGroup.Red, Availability.Primary, 11, false, 0.0, 0u, 0.0, 0.0, 0.0, "20% 5R367/3Z436 "));
            base.AddIngredient("KH3221H", new IngredientInfo(IngredientType.Toner, 1.011, ColorGroup.Red2, Availability.Primary, 12, false, 0.0, 0u, 0.0, 0.0, 0.0, "20% 5R370/3Z436 "));
            base.AddIngredient("KH3225H", new IngredientInfo(IngredientType.Toner, 1.077, ColorGroup.Red2, Availability.Primary, 13, false, 0.0, 0u, 0.0, 0.0, 0.0, "31% 5RB03/3Z436 "));
            base.AddIngredient("KH3227H", new IngredientInfo(IngredientType.Toner, 1.014, ColorGroup.Red2, Availability.Primary, 14, false, 0.0, 0u, 0.0, 0.0, 0.0, "18% 5R187/3Z436 "));
            base.AddIngredient("KH3459H", new IngredientInfo(IngredientType.Toner, 1.323, ColorGroup.Red2, Availability.Primary, 15, false, 0.0, 0u, 0.0, 0.0, 0.0, "39% 5R228/3Z436 "));
            base.AddIngredient("KH3460H", new IngredientInfo(IngredientType.Toner, 0.983, ColorGroup.Red2, Availability.Primary, 16, false, 0.0, 0u, 0.0, 0.0, 0.0, "11% 5R854/3Z436 "));
            base.AddIngredient("KH3484H", new IngredientInfo(IngredientType.Toner, 1.069, ColorGroup.Red, Availability.Primary, 17, false, 0.0, 0u, 0.0, 0.0, 0.0, "24% 5R298/3Z436 "));
            base.AddIngredient("KH3489H", new IngredientInfo(IngredientType.Toner, 1.009, ColorGroup.Red2, Availability.Primary, 18, false, 0.0, 0u, 0.0, 0.0, 0.0, "23% 5R583/3Z436 "));
            base.AddIngredient("KH3490H", new IngredientInfo(IngredientType.Toner, 1.043, ColorGroup.Red2, Availability.Primary, 19, false, 0.0, 0u, 0.0, 0.0, 0.0, "18% 5R544/3Z436 "));
            base.AddIngredient("KH3491H", new IngredientInfo(IngredientType.Toner, 1.013, ColorGroup.Red, Availability.Primary, 20, false, 0.0, 0u, 0.0, 0.0, 0.0, "18.5% 5R757/3Z436 "));
            base.AddIngredient("KH3497H", new IngredientInfo(IngredientType.Toner, 1.073, ColorGroup.Red2, Availability.Primary, 21, false, 0.0, 0u, 0.0, 0.0, 0.0, "31% 5R456 5R544/3Z436 "));
            base.AddIngredient("KH4051H", new IngredientInfo(IngredientType.Toner, 1.069, ColorGroup.Green, Availability.Primary, 22, false, 0.0, 0u, 0.0, 0.0, 0.0, "27% 5Z116/3Z436"));
            base.AddIngredient("KH4053H", new IngredientInfo(IngredientType.Toner, 1.038, ColorGroup.Green, Availability.Primary, 23, false, 0.0, 0u, 0.0, 0.0, 0.0, "20% 5Z039/3Z436 "));
            base.AddIngredient("KH4097H", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Green, Availability.Primary, 24, false, 0.0, 0u, 0.0, 0.0, 0.0, "KH4097H"));
            // The ColorGroup is set per entry, independently of the code's prefix. Within the KH
            // block, codes with similar numbers can sit in different groups; for example, KH3219H
            // is Red while KH3221H is Red2. Read the group from each call, not from its
            // neighbours.
            base.AddIngredient("KH5024H", new IngredientInfo(IngredientType.Toner, 0.991, ColorGroup.Yellow, Availability.Primary, 25, false, 0.0, 0u, 0.0, 0.0, 0.0, "17% 5S204/3Z436 6B146 "));
            base.AddIngredient("KH588H", new IngredientInfo(IngredientType.Toner, 1.009, ColorGroup.Yellow, Availability.Primary, 26, false, 0.0, 0u, 0.0, 0.0, 0.0, "18% 5S184/3Z436 "));
            base.AddIngredient("KH7011H", new IngredientInfo(IngredientType.Toner, 1.014, ColorGroup.Blue, Availability.Primary, 27, false, 0.0, 0u, 0.0, 0.0, 0.0, "SCV KH7011H HS PCN GREEN BS PASTE"));
            base.AddIngredient("KH8079H", new IngredientInfo(IngredientType.Toner, 0.989, ColorGroup.Blue2, Availability.Primary, 28, false, 0.0, 0u, 0.0, 0.0, 0.0, "19% 5B175/3Z436 "));
            base.AddIngredient("KH8081H", new IngredientInfo(IngredientType.Toner, 0.983, ColorGroup.Blue2, Availability.Primary, 29, false, 0.0, 0u, 0.0, 0.0, 0.0, "19% 5B189/3Z436 "));
            base.AddIngredient("KH8087H", new IngredientInfo(IngredientType.Toner, 0.983, ColorGroup.Blue2, Availability.Primary, 30, false, 0.0, 0u, 0.0, 0.0, 0.0, "12% 5B364/3Z436 "));
            base.AddIngredient("KH8159H", new IngredientInfo(IngredientType.Toner, 0.965, ColorGroup.Blue2, Availability.Primary, 31, false, 0.0, 0u, 0.0, 0.0, 0.0, "19% 5B359/3Z436 KH8159H"));
            // The integer argument rises through the calls but is not contiguous: here it jumps
            // from 31 to 33. Nothing in this method requires the values to be consecutive, so a
            // gap is not an error.
            base.AddIngredient("KH8174H", new IngredientInfo(IngredientType.Toner, 1.041, ColorGroup.Red2, Availability.Primary, 33, false, 0.0, 0u, 0.0, 0.0, 0.0, "BLUE 21% 5R192"));
            // From here the entries switch to IngredientType.Solvent with ColorGroup.None or
            // ColorGroup.Colorless. The first double is 1.0 for this run of entries, while later
            // solvent entries carry other values. The type is chosen per call, not per code
            // prefix, so the same prefix can appear with different types further down.
            base.AddIngredient("S1490", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.None, Availability.Primary, 34, false, 0.0, 0u, 0.0, 0.0, 0.0, " ITEC 2K URETH MONOCOAT BLEND CLEAR"));
            base.AddIngredient("8U025", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.None, Availability.Primary, 35, false, 0.0, 0u, 0.0, 0.0, 0.0, "Tinuvin 123"));
            base.AddIngredient("8U018", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.None, Availability.Primary, 36, false, 0.0, 0u, 0.0, 0.0, 0.0, "Tinuvin 1130"));
            base.AddIngredient("8U244", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.None, Availability.Primary, 37, false, 0.0, 0u, 0.0, 0.0, 0.0, "Tinuvin 400"));
            base.AddIngredient("8U092", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.None, Availability.Primary, 38, false, 0.0, 0u, 0.0, 0.0, 0.0, "Tinuvin 5272"));
            base.AddIngredient("7E003", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.Colorless, Availability.Primary, 39, false, 0.0, 0u, 0.0, 0.0, 0.0, "solvent"));
            base.AddIngredient("7K015", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.Colorless, Availability.Primary, 40, false, 0.0, 0u, 0.0, 0.0, 0.0, "solvent"));
            base.AddIngredient("6S097", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.Colorless, Availability.Primary, 41, false, 0.0, 0u, 0.0, 0.0, 0.0, "Syloid 221"));
            // The integer argument switches to hexadecimal literals here. They are ordinary int
            // values; for example, 0x15eb is 5611 and the next entry's 0x15ec is 5612. From here
            // on the values rise by one per entry with a few skips, such as 0x15fc and 0x15fe,
            // which no entry uses.
            base.AddIngredient("2A651", new IngredientInfo(IngredientType.Solvent, 0.96, ColorGroup.None, Availability.Primary, 0x15eb, false, 0.0, 0u, 0.0, 0.0, 0.0, "T-SCA Acrylic Resin Solution"));
            base.AddIngredient("2A298", new IngredientInfo(IngredientType.Solvent, 1.004, ColorGroup.None, Availability.Primary, 0x15ec, false, 0.0, 0u, 0.0, 0.0, 0.0, "Acrylic resin solution"));
            base.AddIngredient("8H621", new IngredientInfo(IngredientType.Solvent, 0.947, ColorGroup.None, Availability.Primary, 0x15ed, false, 0.0, 0u, 0.0, 0.0, 0.0, "Acrylic control flow soluton"));
            base.AddIngredient("3Z436", new IngredientInfo(IngredientType.Solvent, 1.026, ColorGroup.None, Availability.Primary, 0x15ee, false, 0.0, 0u, 0.0, 0.0, 0.0, "Alkyd resin solution, short oil"));
            base.AddIngredient("7L038", new IngredientInfo(IngredientType.Solvent, 0.773, ColorGroup.None, Availability.Primary, 0x15ef, false, 0.0, 0u, 0.0, 0.0, 0.0, "Aliphatic hydrocarbons"));
            // Solvent-typed entries can still carry a colour group other than None. For example,
            // 5G166 and 5G328 are Solvent with ColorGroup.Yellow, and 5T070 further down is
            // Solvent with ColorGroup.White. Code that filters by type and code that filters by
            // colour group will therefore select different sets.
            base.AddIngredient("5G166", new IngredientInfo(IngredientType.Solvent, 1.72, ColorGroup.Yellow, Availability.Primary, 0x15f0, false, 0.0, 0u, 0.0, 0.0, 0.0, "Isoindoline pigment"));
            base.AddIngredient("5G328", new IngredientInfo(IngredientType.Solvent, 4.26, ColorGroup.Yellow, Availability.Primary, 0x15f1, false, 0.0, 0u, 0.0, 0.0, 0.0, "Iron hydroxide oxide yellow"));
            base.AddIngredient("5G490", new IngredientInfo(IngredientType.Solvent, 1.557, ColorGroup.None, Availability.Primary, 0x15f2, false, 0.0, 0u, 0.0, 0.0, 0.0, "2-[[1-[[(2,3-dihydro-2-oxo-1H-benzimidazol-5-yl)amino]carbonyl]-2-oxopropyl]azo]benzoic ac"));
            base.AddIngredient("2D049", new IngredientInfo(IngredientType.Solvent, 1.06, ColorGroup.None, Availability.Primary, 0x15f3, false, 0.0, 0u, 0.0, 0.0, 0.0, "HDMI Polyisocyanate solution"));
            // Toner entries also appear inside this mostly-solvent run. 5XL29 here, and later
            // 5XK71, 5XJ33, KV1348 and KV4085, are registered as IngredientType.Toner. Position in
            // the list does not imply type.
            base.AddIngredient("5XL29", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Green, Availability.Primary, 0x15f4, false, 0.0, 0u, 0.0, 0.0, 0.0, "Carbon black pigment dispersion"));
            base.AddIngredient("7K012", new IngredientInfo(IngredientType.Solvent, 0.972, ColorGroup.None, Availability.Primary, 0x15f5, false, 0.0, 0u, 0.0, 0.0, 0.0, "Pentane-2,4-dione"));
            base.AddIngredient("5XE41", new IngredientInfo(IngredientType.Solvent, 0.98, ColorGroup.Violet, Availability.Primary, 0x15f6, false, 0.0, 0u, 0.0, 0.0, 0.0, "5XE41 Carbizole Violet"));
            base.AddIngredient("8G010", new IngredientInfo(IngredientType.Solvent, 0.933, ColorGroup.None, Availability.Primary, 0x15f7, false, 0.0, 0u, 0.0, 0.0, 0.0, "2-ethyl-1,3-hexandiol"));
            base.AddIngredient("2A713", new IngredientInfo(IngredientType.Solvent, 1.025, ColorGroup.None, Availability.Primary, 0x15f8, false, 0.0, 0u, 0.0, 0.0, 0.0, "Acrylic polyol resin solution"));
            base.AddIngredient("8M094", new IngredientInfo(IngredientType.Solvent, 1.32, ColorGroup.None, Availability.Primary, 0x15f9, false, 0.0, 0u, 0.0, 0.0, 0.0, "Dibutyltin Diacetate"));
            base.AddIngredient("2A585", new IngredientInfo(IngredientType.Solvent, 0.96, ColorGroup.None, Availability.Primary, 0x15fa, false, 0.0, 0u, 0.0, 0.0, 0.0, "Modified Acrylic Resin Solution"));
            base.AddIngredient("8H215", new IngredientInfo(IngredientType.Solvent, 0.96, ColorGroup.None, Availability.Primary, 0x15fb, false, 0.0, 0u, 0.0, 0.0, 0.0, "Acrylic Flow Control Solution"));
            // S2311 is the first entry registered as IngredientType.Additive. 8B021 and 8H112
            // below use the same type, while S2295 uses the separate LocalAdditive value. The
            // label text here is only a description string passed to IngredientInfo and does not
            // link this entry to any other code.
            base.AddIngredient("S2311", new IngredientInfo(IngredientType.Additive, 1.019, ColorGroup.Colorless, Availability.Primary, 0x15fd, false, 0.0, 0u, 0.0, 0.0, 0.0, "KH2364"));
            base.AddIngredient("S1731", new IngredientInfo(IngredientType.Solvent, 0.897, ColorGroup.None, Availability.Primary, 0x15ff, false, 0.0, 0u, 0.0, 0.0, 0.0, "KV4085"));
            // IngredientType.Metallic entries start here: KV9433, KV9470, KV9435 and KV9462 in
            // this run. The KH9335H, KH9336H and KH9337H entries at the end use the same type. All
            // of these use ColorGroup.None.
            base.AddIngredient("KV9433", new IngredientInfo(IngredientType.Metallic, 1.15, ColorGroup.None, Availability.Primary, 0x1601, false, 0.0, 0u, 0.0, 0.0, 0.0, "KV3495"));
            base.AddIngredient("KV9470", new IngredientInfo(IngredientType.Metallic, 1.155, ColorGroup.None, Availability.Primary, 0x1602, false, 0.0, 0u, 0.0, 0.0, 0.0, "KV4085"));
            base.AddIngredient("8T198", new IngredientInfo(IngredientType.Solvent, 0.883, ColorGroup.None, Availability.Primary, 0x1604, false, 0.0, 0u, 0.0, 0.0, 0.0, "Suspeno 201-NBA wax solution"));
            base.AddIngredient("S2127", new IngredientInfo(IngredientType.Solvent, 1.369, ColorGroup.None, Availability.Primary, 0x1605, false, 0.0, 0u, 0.0, 0.0, 0.0, "Inert dispersion"));
            base.AddIngredient("KV9435", new IngredientInfo(IngredientType.Metallic, 1.161, ColorGroup.None, Availability.Primary, 0x1606, false, 0.0, 0u, 0.0, 0.0, 0.0, "Sparkling metallic medium coarse"));
            base.AddIngredient("5XK71", new IngredientInfo(IngredientType.Toner, 0.963, ColorGroup.Green, Availability.Primary, 0x1607, false, 0.0, 0u, 0.0, 0.0, 0.0, "Standard black"));
            // 5XJ33 is the only entry in this method with ColorGroup.All. Any grouping logic in
            // the base class that treats All specially will see only this code.
            base.AddIngredient("5XJ33", new IngredientInfo(IngredientType.Toner, 1.014, ColorGroup.All, Availability.Primary, 0x1608, false, 0.0, 0u, 0.0, 0.0, 0.0, "Blue transparent"));
            // S2295 is the only entry registered as IngredientType.LocalAdditive, so it is kept
            // apart from the Additive entries.
            base.AddIngredient("S2295", new IngredientInfo(IngredientType.LocalAdditive, 1.0, ColorGroup.Colorless, Availability.Primary, 0x1609, false, 0.0, 0u, 0.0, 0.0, 0.0, "Gloss Corrector"));
            base.AddIngredient("KV1348", new IngredientInfo(IngredientType.Toner, 1.698, ColorGroup.White, Availability.Primary, 0x160a, false, 0.0, 0u, 0.0, 0.0, 0.0, "White"));
            base.AddIngredient("KV9462", new IngredientInfo(IngredientType.Metallic, 1.169, ColorGroup.None, Availability.Primary, 0x160b, false, 0.0, 0u, 0.0, 0.0, 0.0, "Sparkling metallic fine"));
            base.AddIngredient("S2278", new IngredientInfo(IngredientType.Solvent, 1.018, ColorGroup.None, Availability.Primary, 0x160c, false, 0.0, 0u, 0.0, 0.0, 0.0, "S2278"));
            base.AddIngredient("S2073", new IngredientInfo(IngredientType.Solvent, 1.009, ColorGroup.None, Availability.Primary, 0x160d, false, 0.0, 0u, 0.0, 0.0, 0.0, "chassis resin solution"));
            base.AddIngredient("S1827", new IngredientInfo(IngredientType.Solvent, 1.699, ColorGroup.None, Availability.Primary, 0x160e, false, 0.0, 0u, 0.0, 0.0, 0.0, "S1827"));
            base.AddIngredient("S1606", new IngredientInfo(IngredientType.Solvent, 1.067, ColorGroup.None, Availability.Primary, 0x160f, false, 0.0, 0u, 0.0, 0.0, 0.0, "ITEC flattening solution"));
            base.AddIngredient("S2269", new IngredientInfo(IngredientType.Solvent, 0.991, ColorGroup.None, Availability.Primary, 0x1610, false, 0.0, 0u, 0.0, 0.0, 0.0, "Light absorption solution"));
            base.AddIngredient("S2033", new IngredientInfo(IngredientType.Solvent, 0.894, ColorGroup.None, Availability.Primary, 0x1611, false, 0.0, 0u, 0.0, 0.0, 0.0, "CAB solution"));
            base.AddIngredient("KV4085", new IngredientInfo(IngredientType.Toner, 1.101, ColorGroup.Green, Availability.Primary, 0x1612, false, 0.0, 0u, 0.0, 0.0, 0.0, "KV4085"));
            base.AddIngredient("7K001", new IngredientInfo(IngredientType.Solvent, 0.792, ColorGroup.None, Availability.Primary, 0x1613, false, 0.0, 0u, 0.0, 0.0, 0.0, "Solvent"));
            base.AddIngredient("8B021", new IngredientInfo(IngredientType.Additive, 0.99, ColorGroup.Colorless, Availability.Primary, 0x1614, false, 0.0, 0u, 0.0, 0.0, 0.0, "Additive"));
            base.AddIngredient("7E038", new IngredientInfo(IngredientType.Solvent, 0.95, ColorGroup.None, Availability.Primary, 0x1615, false, 0.0, 0u, 0.0, 0.0, 0.0, "Solvent"));
            base.AddIngredient("5T070", new IngredientInfo(IngredientType.Solvent, 3.9, ColorGroup.White, Availability.Primary, 0x1616, false, 0.0, 0u, 0.0, 0.0, 0.0, "Pigment"));
            base.AddIngredient("1N079", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.None, Availability.Primary, 0x1617, false, 0.0, 0u, 0.0, 0.0, 0.0, "NitroCellulose"));
            base.AddIngredient("7E019", new IngredientInfo(IngredientType.Solvent, 0.97, ColorGroup.None, Availability.Primary, 0x1618, false, 0.0, 0u, 0.0, 0.0, 0.0, "Solvent"));
            base.AddIngredient("7K016", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.None, Availability.Primary, 0x1619, false, 0.0, 0u, 0.0, 0.0, 0.0, "Solvent"));
            base.AddIngredient("7E089", new IngredientInfo(IngredientType.Solvent, 1.0, ColorGroup.None, Availability.Primary, 0x161a, false, 0.0, 0u, 0.0, 0.0, 0.0, "Solvent"));
            // The next five entries are the only ones registered as IngredientType.Explicit. Their
            // first double is either 1.0 or 3.2, and their colour groups vary from Blue2 to White,
            // Red2 and None.
            base.AddIngredient("5P064", new IngredientInfo(IngredientType.Explicit, 1.0, ColorGroup.Blue2, Availability.Primary, 0x161b, false, 0.0, 0u, 0.0, 0.0, 0.0, "IRIODIN 9225 ND S-150 RUT BLU PRL"));
            base.AddIngredient("5P144", new IngredientInfo(IngredientType.Explicit, 1.0, ColorGroup.White, Availability.Primary, 0x161c, false, 0.0, 0u, 0.0, 0.0, 0.0, "MEARLIN BRIGHT SILVER 139Z MND"));
            base.AddIngredient("5P022", new IngredientInfo(IngredientType.Explicit, 3.2, ColorGroup.Blue2, Availability.Primary, 0x161d, false, 0.0, 0u, 0.0, 0.0, 0.0, "IRIODIN 9225 WR RUTILE BLUE PEARL"));
            base.AddIngredient("5P093", new IngredientInfo(IngredientType.Explicit, 1.0, ColorGroup.Red2, Availability.Primary, 0x161e, false, 0.0, 0u, 0.0, 0.0, 0.0, "IRIODIN 9215 WR ND-150 RED"));
            base.AddIngredient("5P049", new IngredientInfo(IngredientType.Explicit, 3.2, ColorGroup.None, Availability.Primary, 0x161f, false, 0.0, 0u, 0.0, 0.0, 0.0, "IRIODIN 9219 WR LILAC PEARL"));
            base.AddIngredient("8H112", new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Colorless, Availability.Primary, 0x1620, false, 0.0, 0u, 0.0, 0.0, 0.0, "SUBSTANCES (OTHER)"));
            // The final six entries use much larger integer values; 0x86d4, for example, is 34516.
            // They are the only entries whose last numeric field is 1.0 rather than 0.0. They are
            // also exactly the six codes registered with true as the last argument in
            // InitializeConversionFactors, so changing one side alone breaks that pairing.
            base.AddIngredient("5XN58", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Blue2, Availability.Primary, 0x86d4, false, 0.0, 0u, 0.0, 0.0, 1.0, "5XN58 - PHTHALO BLUE"));
            base.AddIngredient("5U487", new IngredientInfo(IngredientType.Toner, 0.937, ColorGroup.Blue2, Availability.Primary, 0x9c3f, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue CAB Paste"));
            base.AddIngredient("KH2364H", new IngredientInfo(IngredientType.Toner, 1.322, ColorGroup.Yellow, Availability.Primary, 0x9cad, false, 0.0, 0u, 0.0, 0.0, 1.0, "Yellow Iron Oxide"));
            base.AddIngredient("KH9335H", new IngredientInfo(IngredientType.Metallic, 1.042, ColorGroup.None, Availability.Primary, 0x9caf, false, 0.0, 0u, 0.0, 0.0, 1.0, "Silver, In situ S1514 CAB Solution"));
            base.AddIngredient("KH9336H", new IngredientInfo(IngredientType.Metallic, 1.046, ColorGroup.None, Availability.Primary, 0x9cb1, false, 0.0, 0u, 0.0, 0.0, 1.0, "Aluminum Dispersion, In-situ CAB Mix"));
            // KH9337H ends the list. AddIngredient is called once per code in the written order,
            // so entries added after this line are registered last.
            base.AddIngredient("KH9337H", new IngredientInfo(IngredientType.Metallic, 1.076, ColorGroup.None, Availability.Primary, 0x9cb3, false, 0.0, 0u, 0.0, 0.0, 1.0, "KH9337H, CAB Soln. In situ"));
        }

        /// <summary>
        /// Holds one string constant for every code used in the two initialization methods, in the
        /// same order as the conversion-factor list. It includes codes that InitializeIngredients
        /// registers as solvents, additives, metallics and explicit ingredients, not only as
        /// toners. Because the constants are const strings, their values are compiled into any code
        /// that uses them.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// C# identifiers cannot begin with a digit, so each constant name is its code with a
            /// leading underscore. The value is always the code itself without the underscore.
            /// </summary>
            internal const string _1N079 = "1N079";
            internal const string _2A298 = "2A298";
            internal const string _2A585 = "2A585";
            internal const string _2A651 = "2A651";
            internal const string _2A713 = "2A713";
            internal const string _2D049 = "2D049";
            internal const string _3Z436 = "3Z436";
            internal const string _5G166 = "5G166";
            internal const string _5G328 = "5G328";
            internal const string _5G490 = "5G490";
            internal const string _5P022 = "5P022";
            internal const string _5P049 = "5P049";
            internal const string _5P064 = "5P064";
            internal const string _5P093 = "5P093";
            internal const string _5P144 = "5P144";
            internal const string _5T070 = "5T070";
            internal const string _5U487 = "5U487";
            internal const string _5XE41 = "5XE41";
            internal const string _5XJ33 = "5XJ33";
            internal const string _5XK71 = "5XK71";
            internal const string _5XL29 = "5XL29";
            internal const string _5XN58 = "5XN58";
            internal const string _6S097 = "6S097";
            internal const string _7E003 = "7E003";
            internal const string _7E019 = "7E019";
            internal const string _7E038 = "7E038";
            internal const string _7E089 = "7E089";
            internal const string _7K001 = "7K001";
            internal const string _7K012 = "7K012";
            internal const string _7K015 = "7K015";
            internal const string _7K016 = "7K016";
            internal const string _7L038 = "7L038";
            internal const string _8B021 = "8B021";
            internal const string _8G010 = "8G010";
            internal const string _8H112 = "8H112";
            internal const string _8H215 = "8H215";
            internal const string _8H621 = "8H621";
            internal const string _8M094 = "8M094";
            internal const string _8T198 = "8T198";
            internal const string _8U018 = "8U018";
            internal const string _8U025 = "8U025";
            internal const string _8U092 = "8U092";
            internal const string _8U244 = "8U244";
            /// <summary>
            /// The KH constants follow the conversion-factor order, which puts KH588H after KH5024H
            /// because the comparison goes character by character. A new constant should go in the
            /// same relative place it takes in InitializeConversionFactors.
            /// </summary>
            internal const string _KH1324H = "KH1324H";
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
            internal const string _KH4053H = "KH4053H";
            internal const string _KH4097H = "KH4097H";
            internal const string _KH5024H = "KH5024H";
            internal const string _KH588H = "KH588H";
            internal const string _KH7011H = "KH7011H";
            internal const string _KH8079H = "KH8079H";
            internal const string _KH8081H = "KH8081H";
            internal const string _KH8087H = "KH8087H";
            internal const string _KH8159H = "KH8159H";
            internal const string _KH8174H = "KH8174H";
            internal const string _KH9335H = "KH9335H";
            internal const string _KH9336H = "KH9336H";
            internal const string _KH9337H = "KH9337H";
            /// <summary>
            /// The KV constants cover both the metallic entries (KV9433, KV9435, KV9462, KV9470)
            /// and the toner entries (KV1348, KV4085) registered in InitializeIngredients.
            /// </summary>
            internal const string _KV1348 = "KV1348";
            internal const string _KV4085 = "KV4085";
            internal const string _KV9433 = "KV9433";
            internal const string _KV9435 = "KV9435";
            internal const string _KV9462 = "KV9462";
            internal const string _KV9470 = "KV9470";
            /// <summary>
            /// The S constants cover solvent, additive and local-additive codes alike. Each value
            /// matches the string passed to AddConversionFactor and AddIngredient for the same
            /// code.
            /// </summary>
            internal const string _S1490 = "S1490";
            internal const string _S1606 = "S1606";
            internal const string _S1731 = "S1731";
            internal const string _S1827 = "S1827";
            internal const string _S2033 = "S2033";
            internal const string _S2073 = "S2073";
            internal const string _S2127 = "S2127";
            internal const string _S2269 = "S2269";
            internal const string _S2278 = "S2278";
            internal const string _S2295 = "S2295";
            /// <summary>
            /// S2311 is the last constant and matches the last entry of the conversion-factor list.
            /// When a code is added there, its constant belongs in the matching position here.
            /// </summary>
            internal const string _S2311 = "S2311";
        }
    }
}

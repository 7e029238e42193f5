/*
 * Defines one product family: a sealed ProductFamily subclass that loads its decode data from a
 * resource embedded in the assembly and lists the ingredients the family can use. The first time
 * the type is used, its static constructor reads that resource into one shared byte array and
 * shifts part of the array in place. Each new instance then gives the base constructor a fresh
 * MemoryStream over that array, wrapped in a DecodeContext, and registers its formulation-settings
 * service type. The ingredient override adds 187 keyed IngredientInfo records in a fixed order.
 * The nested Toners class repeats every key as a constant, and the subset override adds nothing.
 * No instance can exist unless the static constructor succeeds, because the base call reads
 * ProductStream.
 */
namespace JALRILIX.Products
{
    using System;
    using System.IO;
    using System.Reflection;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;

    #region Class declaration

    /// <summary>
    /// Product profile for the WB 685 UV Monocoat product family.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WB685UVMonocoatFamily : ProductFamily
    {
        #region Private fields

        // Product stream is static so that its execution doesn't modify internal state
        private static readonly byte[] ProductStream;

        #endregion

        #region Static constructor

        /// <summary>
        /// Runs once, before the first instance is created or any static member is touched, and the
        /// runtime makes sure only one thread runs it. Any exception thrown here, including the one
        /// raised below for a missing resource, reaches callers as a TypeInitializationException.
        /// Every later use of the type throws it again, so the family cannot be constructed
        /// anywhere in that process. All instances share the single buffer this constructor fills.
        /// </summary>
        static WB685UVMonocoatFamily()
        {
            // The lookup needs an exact, case-sensitive match on the manifest resource name inside
            // the assembly that holds this class. The number in the name is the same value the
            // instance constructor passes as its first base argument. The two are written
            // separately, so changing one does not change the other.
            const string manifestResource = "1517.product";
            // GetManifestResourceStream returns null instead of throwing when no resource has this
            // name, which is why the explicit check follows. The using block disposes the resource
            // stream as soon as its bytes are copied out, so the resource is not held open after
            // type initialization.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestResource))
            {
                // Without this check, a missing resource would fail with a NullReferenceException
                // at stream.Length. The dedicated exception puts the resource name in its message,
                // so a wrong name or a resource left out of the build can be told apart from other
                // startup failures.
                if (stream == null) throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", manifestResource));

                // The buffer is sized from the length the stream reports, so it covers the whole
                // resource. It keeps that size through the shift below. Nothing trims or resizes
                // it afterwards, so every instance sees an array exactly as long as the embedded
                // resource.
                ProductStream = new byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);

                // Moves every byte from offset 8 onward down to offset 2. The first two bytes
                // stay, and the six bytes that were at offsets 2 to 7 are dropped. Array.Copy
                // treats overlapping source and target ranges as if it copied through a temporary
                // buffer, so no byte is read after it has been overwritten. The array keeps its
                // length, so its last six bytes are left as they were. Trace with ten bytes
                // b0..b9: the copy length is 2, which gives b0 b1 b8 b9 b4 b5 b6 b7 b8 b9. An
                // eight-byte resource copies nothing. A resource shorter than eight bytes gives a
                // negative length, and Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Internal, so only code in this assembly can create the family. The base constructor runs
        /// before the body. Each time, it receives a new MemoryStream built directly on the shared
        /// ProductStream array. Every instance therefore reads from its own stream position, but
        /// all of them see the same bytes. Anything written through such a stream would change what
        /// every other instance, present or later, reads. The first argument repeats the number in
        /// the resource name, followed by a display name and a short code.
        /// </summary>
        internal WB685UVMonocoatFamily()
            : base(1517, "WB 685 UV Monocoat Family", "WB685UVF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Runs only after the base constructor has returned, so the base class has already
            // received its DecodeContext by this point. This is an instance call, so the
            // registration repeats for every instance rather than once per type. The first type
            // argument is the interface; the second is this family's own settings class.
            RegisterServiceByType<IFormulationSettings, WB685UVMonocoatFamilyFormulationSettings>();
        }

        #endregion

        #region Ingredients and subsets initialization

        /// <summary>
        /// Adds every ingredient record for the family: 187 AddIngredient calls, each keyed by a
        /// code string and built from a twelve-argument IngredientInfo. Six arguments never change
        /// across the calls: Availability.New in fourth place, false in sixth, 0.0 in seventh, 0 in
        /// eighth, 0.0 in tenth and 1 in eleventh. The type, the second number, the ColorGroup, the
        /// integer fifth argument, the ninth number and the final string vary. Nothing in this
        /// class calls the method itself.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // First of four SurfaceAdditivesPG rows, all with ColorGroup.New and 0.1 as the ninth
            // argument. Across the whole method, only SurfaceAdditivesPG rows have a nonzero ninth
            // argument. The value is 0.1 in this run and in the run starting at 1HG10. It is 0.15
            // for 2W542, 60-WJS-179, 8S470, 8H287 and 1HG60. Every row of any other type has 0.0
            // there.
            this.AddIngredient("8A033",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 0.89, ColorGroup.New, Availability.New, 38326, false, 0.0, 0, 0.1, 0.0, 1, "DMEA"));
            this.AddIngredient("8T601",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.06, ColorGroup.New, Availability.New, 38327, false, 0.0, 0, 0.1, 0.0, 1, "TAFIGEL PUR 42"));
            this.AddIngredient("4W462",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.0, ColorGroup.New, Availability.New, 38328, false, 0.0, 0, 0.1, 0.0, 1, "40 AQH 810 Solution"));
            // The second argument varies from row to row even within one type. Here it is 2.1,
            // while the three rows before it have 0.89 to 1.06, so it cannot be inferred from the
            // IngredientType.
            this.AddIngredient("6Z226",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 2.1, ColorGroup.New, Availability.New, 38329, false, 0.0, 0, 0.1, 0.0, 1, "Minix BK-60N"));
            // The two MatteningPaste rows keep ColorGroup.New, like the additive rows, but take
            // 0.0 as the ninth argument. That ninth argument is where they differ from the
            // SurfaceAdditivesPG rows above.
            this.AddIngredient("6S178",
                               new IngredientInfo(IngredientType.MatteningPaste, 1.9, ColorGroup.New, Availability.New, 38330, false, 0.0, 0, 0.0, 0.0, 1, "Acematt OK 607"));
            this.AddIngredient("6S325",
                               new IngredientInfo(IngredientType.MatteningPaste, 2, ColorGroup.New, Availability.New, 38331, false, 0.0, 0, 0.0, 0.0, 1, "NIPSIL E-1011"));
            // Start of 22 RSA rows, running to 5AF76. Every one uses ColorGroup.Farbstoff and 0.0
            // as the ninth argument. Only the key, the second argument, the sequential fifth
            // argument and the final string change from row to row in this block.
            this.AddIngredient("5AD50",
                               new IngredientInfo(IngredientType.RSA, 1.45, ColorGroup.Farbstoff, Availability.New, 38332, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ9070B5A"));
            // Rows are added in the order written. That order is not the sorted key order used by
            // Toners: here 5AD50 comes before 5A033, while Toners lists 5A033 first. The two lists
            // match by value, not by position.
            this.AddIngredient("5A033",
                               new IngredientInfo(IngredientType.RSA, 1.4, ColorGroup.Farbstoff, Availability.New, 38333, false, 0.0, 0, 0.0, 0.0, 1, "Hydrolan 2197"));
            this.AddIngredient("5AF62",
                               new IngredientInfo(IngredientType.RSA, 1.3, ColorGroup.Farbstoff, Availability.New, 38334, false, 0.0, 0, 0.0, 0.0, 1, "L90084"));
            this.AddIngredient("5AD38",
                               new IngredientInfo(IngredientType.RSA, 1.45, ColorGroup.Farbstoff, Availability.New, 38335, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ6813 B3B"));
            this.AddIngredient("5A324",
                               new IngredientInfo(IngredientType.RSA, 1.7, ColorGroup.Farbstoff, Availability.New, 38336, false, 0.0, 0, 0.0, 0.0, 1, "Hydrolan 801"));
            this.AddIngredient("5AD21",
                               new IngredientInfo(IngredientType.RSA, 1.45, ColorGroup.Farbstoff, Availability.New, 38337, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ6820 B3B"));
            this.AddIngredient("5A325",
                               new IngredientInfo(IngredientType.RSA, 1.4, ColorGroup.Farbstoff, Availability.New, 38338, false, 0.0, 0, 0.0, 0.0, 1, "Hydrolan 501"));
            this.AddIngredient("5AG26",
                               new IngredientInfo(IngredientType.RSA, 1.3, ColorGroup.Farbstoff, Availability.New, 38339, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ6829"));
            this.AddIngredient("5A876",
                               new IngredientInfo(IngredientType.RSA, 1.65, ColorGroup.Farbstoff, Availability.New, 38340, false, 0.0, 0, 0.0, 0.0, 1, "Hydrolan 214"));
            this.AddIngredient("5AD62",
                               new IngredientInfo(IngredientType.RSA, 1.45, ColorGroup.Farbstoff, Availability.New, 38341, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ6843 B3B"));
            this.AddIngredient("5AD68",
                               new IngredientInfo(IngredientType.RSA, 1.3, ColorGroup.Farbstoff, Availability.New, 38342, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ6852 B3B"));
            this.AddIngredient("5AG41",
                               new IngredientInfo(IngredientType.RSA, 1.12, ColorGroup.Farbstoff, Availability.New, 38343, false, 0.0, 0, 0.0, 0.0, 1, "PBC03WA"));
            this.AddIngredient("5AG36",
                               new IngredientInfo(IngredientType.RSA, 1.05, ColorGroup.Farbstoff, Availability.New, 38344, false, 0.0, 0, 0.0, 0.0, 1, "PR1066NHC"));
            this.AddIngredient("5AG39",
                               new IngredientInfo(IngredientType.RSA, 1.5, ColorGroup.Farbstoff, Availability.New, 38345, false, 0.0, 0, 0.0, 0.0, 1, "POW 106NHC"));
            // The fifth argument keeps rising by exactly one per row through this block. This row
            // has 38346, which is 38326 plus its twenty-zero-based position of 20 among the rows
            // added so far.
            this.AddIngredient("5AH01",
                               new IngredientInfo(IngredientType.RSA, 1.21, ColorGroup.Farbstoff, Availability.New, 38346, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ 6909P"));
            this.AddIngredient("5AH02",
                               new IngredientInfo(IngredientType.RSA, 1.25, ColorGroup.Farbstoff, Availability.New, 38347, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ6920P"));
            this.AddIngredient("5AF27",
                               new IngredientInfo(IngredientType.RSA, 1.44, ColorGroup.Farbstoff, Availability.New, 38348, false, 0.0, 0, 0.0, 0.0, 1, "JS-568"));
            this.AddIngredient("5AG89",
                               new IngredientInfo(IngredientType.RSA, 1.3, ColorGroup.Farbstoff, Availability.New, 38349, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ6911P"));
            this.AddIngredient("5AG90",
                               new IngredientInfo(IngredientType.RSA, 1.3, ColorGroup.Farbstoff, Availability.New, 38350, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ6915P"));
            this.AddIngredient("5AH08",
                               new IngredientInfo(IngredientType.RSA, 1.4, ColorGroup.Farbstoff, Availability.New, 38351, false, 0.0, 0, 0.0, 0.0, 1, "ZP11194"));
            this.AddIngredient("5AH09",
                               new IngredientInfo(IngredientType.RSA, 1.4, ColorGroup.Farbstoff, Availability.New, 38352, false, 0.0, 0, 0.0, 0.0, 1, "ZP11195"));
            // Last RSA row, numbered 38353. The next row starts the UFS block at 38354 with no gap
            // in the numbering.
            this.AddIngredient("5AF76",
                               new IngredientInfo(IngredientType.RSA, 1.3, ColorGroup.Farbstoff, Availability.New, 38353, false, 0.0, 0, 0.0, 0.0, 1, "SBC AQJ9010"));
            // Start of the largest block: 103 consecutive UFS rows through 5PA51, plus one more at
            // 5P967 further down, 104 in all. Unlike the RSA block, the ColorGroup argument
            // changes between rows here: EMPP, Blue, Black, Gold, iColorSpace, EGPP, IGPP, Violet,
            // Green and Farbstoff all appear. Each row's third argument has to be checked on its
            // own when editing.
            this.AddIngredient("5P512",
                               new IngredientInfo(IngredientType.UFS, 2.9, ColorGroup.EMPP, Availability.New, 38354, false, 0.0, 0, 0.0, 0.0, 1, "R-900M"));
            this.AddIngredient("5P474",
                               new IngredientInfo(IngredientType.UFS, 3.0, ColorGroup.EMPP, Availability.New, 38355, false, 0.0, 0, 0.0, 0.0, 1, "R-900D"));
            this.AddIngredient("5P989",
                               new IngredientInfo(IngredientType.UFS, 2.65, ColorGroup.EMPP, Availability.New, 38356, false, 0.0, 0, 0.0, 0.0, 1, "AX-901K"));
            this.AddIngredient("5P983",
                               new IngredientInfo(IngredientType.UFS, 3.2, ColorGroup.EMPP, Availability.New, 38357, false, 0.0, 0, 0.0, 0.0, 1, "C-901K"));
            this.AddIngredient("5P973",
                               new IngredientInfo(IngredientType.UFS, 2.65, ColorGroup.EMPP, Availability.New, 38358, false, 0.0, 0, 0.0, 0.0, 1, "AX-901B"));
            this.AddIngredient("5P489",
                               new IngredientInfo(IngredientType.UFS, 3.25, ColorGroup.EMPP, Availability.New, 38359, false, 0.0, 0, 0.0, 0.0, 1, "C-109D"));
            this.AddIngredient("5P880",
                               new IngredientInfo(IngredientType.UFS, 2.95, ColorGroup.EMPP, Availability.New, 38360, false, 0.0, 0, 0.0, 0.0, 1, "C-109B"));
            // 5PA00 is the first UFS row outside EMPP. From here the group changes from row to
            // row, and rows of one group are not kept together: Blue appears at 5PB01, then 5P900,
            // then again at 5P644.
            this.AddIngredient("5PA00",
                               new IngredientInfo(IngredientType.UFS, 4.0, ColorGroup.iColorSpace, Availability.New, 38361, false, 0.0, 0, 0.0, 0.0, 1, "AE-660K"));
            this.AddIngredient("5PB01",
                               new IngredientInfo(IngredientType.UFS, 3.9, ColorGroup.Blue, Availability.New, 38362, false, 0.0, 0, 0.0, 0.0, 1, "AE-781K"));
            this.AddIngredient("5PA96",
                               new IngredientInfo(IngredientType.UFS, 3.6, ColorGroup.EMPP, Availability.New, 38363, false, 0.0, 0, 0.0, 0.0, 1, "AE-901K-OP"));
            this.AddIngredient("5P900",
                               new IngredientInfo(IngredientType.UFS, 2.75, ColorGroup.Blue, Availability.New, 38364, false, 0.0, 0, 0.0, 0.0, 1, "AX-781B"));
            // Black UFS rows are 5P931, 5P782 and 5P697 here, plus 5P967, which is added
            // separately near the end of the method. A search for every Black UFS row must cover
            // both places.
            this.AddIngredient("5P931",
                               new IngredientInfo(IngredientType.UFS, 3.35, ColorGroup.Black, Availability.New, 38365, false, 0.0, 0, 0.0, 0.0, 1, "C-119D"));
            this.AddIngredient("5P782",
                               new IngredientInfo(IngredientType.UFS, 3.65, ColorGroup.Black, Availability.New, 38366, false, 0.0, 0, 0.0, 0.0, 1, "C-118K"));
            this.AddIngredient("5P697",
                               new IngredientInfo(IngredientType.UFS, 2.95, ColorGroup.Black, Availability.New, 38367, false, 0.0, 0, 0.0, 0.0, 1, "FWD215"));
            // 5P910 and 5P911 are the only UFS rows with 3.95 as the second argument. Both use
            // ColorGroup.Gold.
            this.AddIngredient("5P910",
                               new IngredientInfo(IngredientType.UFS, 3.95, ColorGroup.Gold, Availability.New, 38368, false, 0.0, 0, 0.0, 0.0, 1, "ME2040PS"));
            this.AddIngredient("5P911",
                               new IngredientInfo(IngredientType.UFS, 3.95, ColorGroup.Gold, Availability.New, 38369, false, 0.0, 0, 0.0, 0.0, 1, "ME2025PS"));
            this.AddIngredient("5P775",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.EMPP, Availability.New, 38370, false, 0.0, 0, 0.0, 0.0, 1, "FWD6005"));
            this.AddIngredient("5P800",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.EMPP, Availability.New, 38371, false, 0.0, 0, 0.0, 0.0, 1, "FWD6003"));
            this.AddIngredient("5P672",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.EMPP, Availability.New, 38372, false, 0.0, 0, 0.0, 0.0, 1, "FWD6002"));
            this.AddIngredient("5P700",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.Gold, Availability.New, 38373, false, 0.0, 0, 0.0, 0.0, 1, "FWD 300 Pearlescent Gold"));
            this.AddIngredient("5P645",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.Gold, Availability.New, 38374, false, 0.0, 0, 0.0, 0.0, 1, "FWD201"));
            this.AddIngredient("5P675",
                               new IngredientInfo(IngredientType.UFS, 2.95, ColorGroup.Gold, Availability.New, 38375, false, 0.0, 0, 0.0, 0.0, 1, "FWD205"));
            this.AddIngredient("5P644",
                               new IngredientInfo(IngredientType.UFS, 3.15, ColorGroup.Blue, Availability.New, 38376, false, 0.0, 0, 0.0, 0.0, 1, "FWD221"));
            this.AddIngredient("5P673",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Blue, Availability.New, 38377, false, 0.0, 0, 0.0, 0.0, 1, "FWD225"));
            this.AddIngredient("5P676",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.iColorSpace, Availability.New, 38378, false, 0.0, 0, 0.0, 0.0, 1, "FWD211"));
            this.AddIngredient("5P757",
                               new IngredientInfo(IngredientType.UFS, 2.95, ColorGroup.iColorSpace, Availability.New, 38379, false, 0.0, 0, 0.0, 0.0, 1, "FWD217"));
            // This row's final string is the same text as its key, 5P651. Other rows carry a
            // separate string in that position, so here the first and last arguments hold
            // identical text.
            this.AddIngredient("5P651",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EGPP, Availability.New, 38380, false, 0.0, 0, 0.0, 0.0, 1, "5P651"));
            this.AddIngredient("5P754",
                               new IngredientInfo(IngredientType.UFS, 3.15, ColorGroup.EGPP, Availability.New, 38381, false, 0.0, 0, 0.0, 0.0, 1, "FWD235"));
            this.AddIngredient("5P698",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.IGPP, Availability.New, 38382, false, 0.0, 0, 0.0, 0.0, 1, "FWD223"));
            this.AddIngredient("5P831",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.IGPP, Availability.New, 38383, false, 0.0, 0, 0.0, 0.0, 1, "FWD219"));
            this.AddIngredient("5P679",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.iColorSpace, Availability.New, 38384, false, 0.0, 0, 0.0, 0.0, 1, "FWD524"));
            this.AddIngredient("5P750",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.iColorSpace, Availability.New, 38385, false, 0.0, 0, 0.0, 0.0, 1, "FWD504"));
            this.AddIngredient("5P898",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.Violet, Availability.New, 38386, false, 0.0, 0, 0.0, 0.0, 1, "FWD522"));
            this.AddIngredient("5P666",
                               new IngredientInfo(IngredientType.UFS, 2.9, ColorGroup.Violet, Availability.New, 38387, false, 0.0, 0, 0.0, 0.0, 1, "FWD502"));
            this.AddIngredient("5P806",
                               new IngredientInfo(IngredientType.UFS, 2.95, ColorGroup.Violet, Availability.New, 38388, false, 0.0, 0, 0.0, 0.0, 1, "FWD520"));
            this.AddIngredient("5P772",
                               new IngredientInfo(IngredientType.UFS, 2.95, ColorGroup.Violet, Availability.New, 38389, false, 0.0, 0, 0.0, 0.0, 1, "FWD500"));
            this.AddIngredient("5P773",
                               new IngredientInfo(IngredientType.UFS, 3.0, ColorGroup.iColorSpace, Availability.New, 38390, false, 0.0, 0, 0.0, 0.0, 1, "FWD525"));
            this.AddIngredient("5P755",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.iColorSpace, Availability.New, 38391, false, 0.0, 0, 0.0, 0.0, 1, "FWD323"));
            this.AddIngredient("5P702",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.Gold, Availability.New, 38392, false, 0.0, 0, 0.0, 0.0, 1, "FWD303"));
            this.AddIngredient("5P941",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Blue, Availability.New, 38393, false, 0.0, 0, 0.0, 0.0, 1, "FWD422B"));
            this.AddIngredient("5P701",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.Blue, Availability.New, 38394, false, 0.0, 0, 0.0, 0.0, 1, "FWD425B"));
            this.AddIngredient("5P753",
                               new IngredientInfo(IngredientType.UFS, 3.05, ColorGroup.Blue, Availability.New, 38395, false, 0.0, 0, 0.0, 0.0, 1, "FWD427"));
            this.AddIngredient("5P805",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.IGPP, Availability.New, 38396, false, 0.0, 0, 0.0, 0.0, 1, "FWD419B"));
            this.AddIngredient("5P653",
                               new IngredientInfo(IngredientType.UFS, 2.95, ColorGroup.Green, Availability.New, 38397, false, 0.0, 0, 0.0, 0.0, 1, "FWD401"));
            this.AddIngredient("5P654",
                               new IngredientInfo(IngredientType.UFS, 2.95, ColorGroup.Green, Availability.New, 38398, false, 0.0, 0, 0.0, 0.0, 1, "FWD402"));
            this.AddIngredient("5PB64",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Blue, Availability.New, 38399, false, 0.0, 0, 0.0, 0.0, 1, "FWD9224BOT"));
            this.AddIngredient("5P573",
                               new IngredientInfo(IngredientType.UFS, 2.9, ColorGroup.iColorSpace, Availability.New, 38400, false, 0.0, 0, 0.0, 0.0, 1, "F10-51"));
            this.AddIngredient("5P838",
                               new IngredientInfo(IngredientType.UFS, 3.2, ColorGroup.Gold, Availability.New, 38401, false, 0.0, 0, 0.0, 0.0, 1, "M40-58SW"));
            // 5P311, 5P612, 5P523 and 5P614 here, plus 5PB62 later, are UFS rows with
            // ColorGroup.Farbstoff, the group the RSA block uses for all its rows. IngredientType
            // and ColorGroup are set independently in each row, so one does not imply the other.
            this.AddIngredient("5P311",
                               new IngredientInfo(IngredientType.UFS, 2.7, ColorGroup.Farbstoff, Availability.New, 38402, false, 0.0, 0, 0.0, 0.0, 1, "T20-01"));
            this.AddIngredient("5P612",
                               new IngredientInfo(IngredientType.UFS, 2.8, ColorGroup.Farbstoff, Availability.New, 38403, false, 0.0, 0, 0.0, 0.0, 1, "T20-02"));
            this.AddIngredient("5P523",
                               new IngredientInfo(IngredientType.UFS, 2.7, ColorGroup.Farbstoff, Availability.New, 38404, false, 0.0, 0, 0.0, 0.0, 1, "T20-03"));
            this.AddIngredient("5P614",
                               new IngredientInfo(IngredientType.UFS, 2.7, ColorGroup.Farbstoff, Availability.New, 38405, false, 0.0, 0, 0.0, 0.0, 1, "T20-04"));
            this.AddIngredient("5P548",
                               new IngredientInfo(IngredientType.UFS, 3.15, ColorGroup.Green, Availability.New, 38406, false, 0.0, 0, 0.0, 0.0, 1, "9612SW"));
            this.AddIngredient("5P330",
                               new IngredientInfo(IngredientType.UFS, 2.9, ColorGroup.Green, Availability.New, 38407, false, 0.0, 0, 0.0, 0.0, 1, "9602SW"));
            this.AddIngredient("5P874",
                               new IngredientInfo(IngredientType.UFS, 2.5, ColorGroup.EMPP, Availability.New, 38408, false, 0.0, 0, 0.0, 0.0, 1, "Miraval 95311"));
            this.AddIngredient("5P779",
                               new IngredientInfo(IngredientType.UFS, 3.2, ColorGroup.iColorSpace, Availability.New, 38409, false, 0.0, 0, 0.0, 0.0, 1, "Pyrisma T40-21 Red SW"));
            // 5AB92 uses the RSA-style 5A key prefix but is a UFS row. The IngredientType
            // argument, not the key's prefix, decides the type.
            this.AddIngredient("5AB92",
                               new IngredientInfo(IngredientType.UFS, 3.8, ColorGroup.EMPP, Availability.New, 38410, false, 0.0, 0, 0.0, 0.0, 1, "Xirallic T61-10SW"));
            // From 5PB39 through 5PA51, all 46 UFS rows use 3.1 as the second argument, and only
            // the key, group, number and final string differ. The row just before, 5AB92, has 3.8.
            this.AddIngredient("5PB39",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EMPP, Availability.New, 38411, false, 0.0, 0, 0.0, 0.0, 1, "KC9111-WR EXTERIOR FINE SATIN"));
            this.AddIngredient("5PB21",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EMPP, Availability.New, 38412, false, 0.0, 0, 0.0, 0.0, 1, "KC9119-SW EXTERIOR POLAR WHITE"));
            this.AddIngredient("5PA40",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EMPP, Availability.New, 38413, false, 0.0, 0, 0.0, 0.0, 1, "KC 9103-SW EXTERIOR STERLING SILVER"));
            this.AddIngredient("5PA31",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EMPP, Availability.New, 38414, false, 0.0, 0, 0.0, 0.0, 1, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            this.AddIngredient("5PA39",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EMPP, Availability.New, 38415, false, 0.0, 0, 0.0, 0.0, 1, "KC 9153WR"));
            this.AddIngredient("5PA80",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EMPP, Availability.New, 38416, false, 0.0, 0, 0.0, 0.0, 1, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            this.AddIngredient("5PB19",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Gold, Availability.New, 38417, false, 0.0, 0, 0.0, 0.0, 1, "KC9201-SW EXTERIOR GOLD SATIN"));
            this.AddIngredient("5P914",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Gold, Availability.New, 38418, false, 0.0, 0, 0.0, 0.0, 1, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            this.AddIngredient("5PB20",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Blue, Availability.New, 38419, false, 0.0, 0, 0.0, 0.0, 1, "KC9221-SW EXTERIOR BLUE SATIN"));
            this.AddIngredient("5P915",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Blue, Availability.New, 38420, false, 0.0, 0, 0.0, 0.0, 1, "EXTERIOR BLUE PEARL KC9225-SW"));
            this.AddIngredient("5PB07",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.iColorSpace, Availability.New, 38421, false, 0.0, 0, 0.0, 0.0, 1, "KC9211-SW"));
            this.AddIngredient("5PB23",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.iColorSpace, Availability.New, 38422, false, 0.0, 0, 0.0, 0.0, 1, "KC9215-SW EXTERIOR RED PIGMENT"));
            this.AddIngredient("5PB38",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.iColorSpace, Availability.New, 38423, false, 0.0, 0, 0.0, 0.0, 1, "KC9217-SW"));
            this.AddIngredient("5PB45",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EGPP, Availability.New, 38424, false, 0.0, 0, 0.0, 0.0, 1, "KC9231-SW EXTEIOR GREEN SATIN"));
            this.AddIngredient("5PB35",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EGPP, Availability.New, 38425, false, 0.0, 0, 0.0, 0.0, 1, "KC9235-SW EXTERIOR GREEN PEARL"));
            this.AddIngredient("5PB28",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Blue, Availability.New, 38426, false, 0.0, 0, 0.0, 0.0, 1, "KC9223-SW EXTERIOR VIOLET SATIN"));
            this.AddIngredient("5PB25",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.IGPP, Availability.New, 38427, false, 0.0, 0, 0.0, 0.0, 1, "KC9219-SW EXTERIOR VIOLET PEARL"));
            this.AddIngredient("5PB36",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.iColorSpace, Availability.New, 38428, false, 0.0, 0, 0.0, 0.0, 1, "KC9524-SW"));
            this.AddIngredient("5P916",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.iColorSpace, Availability.New, 38429, false, 0.0, 0, 0.0, 0.0, 1, "EXTERIOR WINE RED KC9504-SW"));
            this.AddIngredient("5PB37",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Violet, Availability.New, 38430, false, 0.0, 0, 0.0, 0.0, 1, "KC9522-SW"));
            this.AddIngredient("5PB27",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Violet, Availability.New, 38431, false, 0.0, 0, 0.0, 0.0, 1, "KC9502-SW"));
            this.AddIngredient("5PB44",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Violet, Availability.New, 38432, false, 0.0, 0, 0.0, 0.0, 1, "KC9520-SW"));
            this.AddIngredient("5PB24",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Violet, Availability.New, 38433, false, 0.0, 0, 0.0, 0.0, 1, "KC9500-SW"));
            this.AddIngredient("5PB52",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.iColorSpace, Availability.New, 38434, false, 0.0, 0, 0.0, 0.0, 1, "KC9505-SW"));
            this.AddIngredient("5PB46",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Gold, Availability.New, 38435, false, 0.0, 0, 0.0, 0.0, 1, "KC9323-SW"));
            this.AddIngredient("5PB40",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Gold, Availability.New, 38436, false, 0.0, 0, 0.0, 0.0, 1, "KC9303-WR"));
            this.AddIngredient("5PB26",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EMPP, Availability.New, 38437, false, 0.0, 0, 0.0, 0.0, 1, "EXTERIOR FINE SATIN KC9108-SW"));
            this.AddIngredient("5PA63",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.iColorSpace, Availability.New, 38438, false, 0.0, 0, 0.0, 0.0, 1, "KC820M5-Red Pearl High chroma SW"));
            this.AddIngredient("5PA59",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Gold, Availability.New, 38439, false, 0.0, 0, 0.0, 0.0, 1, "Exterior Green satin Gold KC9327 SW"));
            this.AddIngredient("5P858",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Gold, Availability.New, 38440, false, 0.0, 0, 0.0, 0.0, 1, "Exterior Green Brigh Gold KC9307 SW"));
            this.AddIngredient("5PA92",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Gold, Availability.New, 38441, false, 0.0, 0, 0.0, 0.0, 1, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            this.AddIngredient("5PB22",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Blue, Availability.New, 38442, false, 0.0, 0, 0.0, 0.0, 1, "SyaKarp 835R5-SW"));
            this.AddIngredient("5PB18",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EGPP, Availability.New, 38443, false, 0.0, 0, 0.0, 0.0, 1, "SyaKarp 835R7-SW"));
            this.AddIngredient("5PB47",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.IGPP, Availability.New, 38444, false, 0.0, 0, 0.0, 0.0, 1, "SyaKarp 835R3-SW"));
            this.AddIngredient("5PA91",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Blue, Availability.New, 38445, false, 0.0, 0, 0.0, 0.0, 1, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            this.AddIngredient("5PB49",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.iColorSpace, Availability.New, 38446, false, 0.0, 0, 0.0, 0.0, 1, "XillaMaya F60-51 SW Radiant Red"));
            this.AddIngredient("5PB48",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Violet, Availability.New, 38447, false, 0.0, 0, 0.0, 0.0, 1, "XillaMaya F60-50 SW Fireside Copper"));
            this.AddIngredient("5PB34",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Gold, Availability.New, 38448, false, 0.0, 0, 0.0, 0.0, 1, "XillaMaya T60-20 SW Sunbeam Gold"));
            this.AddIngredient("5PA35",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EGPP, Availability.New, 38449, false, 0.0, 0, 0.0, 0.0, 1, "XillaMaya T60-24 SW Stellar Green"));
            this.AddIngredient("5PB51",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EGPP, Availability.New, 38450, false, 0.0, 0, 0.0, 0.0, 1, "XillaMaya T60-25 SW Cosmic Turquoise"));
            this.AddIngredient("5PA86",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.iColorSpace, Availability.New, 38451, false, 0.0, 0, 0.0, 0.0, 1, "XillaMaya T60-21 SW Solaris Red"));
            this.AddIngredient("5PB50",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Blue, Availability.New, 38452, false, 0.0, 0, 0.0, 0.0, 1, "XillaMaya T60-23 SW Galaxy Blue"));
            this.AddIngredient("5PB33",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EMPP, Availability.New, 38453, false, 0.0, 0, 0.0, 0.0, 1, "XillaMaya T60-10 SW Crystal Silver"));
            this.AddIngredient("5PB54",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.EMPP, Availability.New, 38454, false, 0.0, 0, 0.0, 0.0, 1, "T50-10"));
            this.AddIngredient("5PB62",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Farbstoff, Availability.New, 38455, false, 0.0, 0, 0.0, 0.0, 1, "KC19818D"));
            // Last row of the UFS block, numbered 38456. The AS block follows directly at 38457.
            this.AddIngredient("5PA51",
                               new IngredientInfo(IngredientType.UFS, 3.1, ColorGroup.Gold, Availability.New, 38456, false, 0.0, 0, 0.0, 0.0, 1, "KC9302-SW"));
            // Start of 29 AS rows, running to 5UC56, each with 0.0 as the ninth argument. The
            // second argument ranges from 1.01 at 5XT83 up to 2.2 at 5UC55. ColorGroup varies as
            // it does in the UFS block.
            this.AddIngredient("5XS89",
                               new IngredientInfo(IngredientType.AS, 1.15, ColorGroup.Black, Availability.New, 38457, false, 0.0, 0, 0.0, 0.0, 1, "BLACK WBKT787"));
            this.AddIngredient("5XS83",
                               new IngredientInfo(IngredientType.AS, 1.15, ColorGroup.Gold, Availability.New, 38458, false, 0.0, 0, 0.0, 0.0, 1, "Yellow WYT757"));
            this.AddIngredient("5XS87",
                               new IngredientInfo(IngredientType.AS, 1.55, ColorGroup.iColorSpace, Availability.New, 38459, false, 0.0, 0, 0.0, 0.0, 1, "Red WRT781"));
            this.AddIngredient("5XS86",
                               new IngredientInfo(IngredientType.AS, 1.08, ColorGroup.iColorSpace, Availability.New, 38460, false, 0.0, 0, 0.0, 0.0, 1, "Red WRT788"));
            this.AddIngredient("5XS90",
                               new IngredientInfo(IngredientType.AS, 1.12, ColorGroup.iColorSpace, Availability.New, 38461, false, 0.0, 0, 0.0, 0.0, 1, "Red WRT789"));
            this.AddIngredient("5XS85",
                               new IngredientInfo(IngredientType.AS, 1.14, ColorGroup.iColorSpace, Availability.New, 38462, false, 0.0, 0, 0.0, 0.0, 1, "Red WR726"));
            this.AddIngredient("5XS84",
                               new IngredientInfo(IngredientType.AS, 1.08, ColorGroup.iColorSpace, Availability.New, 38463, false, 0.0, 0, 0.0, 0.0, 1, "Red WR727"));
            this.AddIngredient("5XS88",
                               new IngredientInfo(IngredientType.AS, 1.21, ColorGroup.Blue, Availability.New, 38464, false, 0.0, 0, 0.0, 0.0, 1, "Blue WBT415"));
            this.AddIngredient("5XT81",
                               new IngredientInfo(IngredientType.AS, 1.1, ColorGroup.Blue, Availability.New, 38465, false, 0.0, 0, 0.0, 0.0, 1, "BLUE WBT416"));
            this.AddIngredient("5XS82",
                               new IngredientInfo(IngredientType.AS, 1.23, ColorGroup.EGPP, Availability.New, 38466, false, 0.0, 0, 0.0, 0.0, 1, "Green WG779"));
            this.AddIngredient("5XS81",
                               new IngredientInfo(IngredientType.AS, 1.08, ColorGroup.IGPP, Availability.New, 38467, false, 0.0, 0, 0.0, 0.0, 1, "Purple WV732B"));
            this.AddIngredient("5XS70",
                               new IngredientInfo(IngredientType.AS, 1.55, ColorGroup.Gold, Availability.New, 38468, false, 0.0, 0, 0.0, 0.0, 1, "Yellow WYT 782"));
            this.AddIngredient("5XS71",
                               new IngredientInfo(IngredientType.AS, 1.55, ColorGroup.Orange, Availability.New, 38469, false, 0.0, 0, 0.0, 0.0, 1, "Orange WOT 783"));
            this.AddIngredient("5XT82",
                               new IngredientInfo(IngredientType.AS, 1.02, ColorGroup.iColorSpace, Availability.New, 38470, false, 0.0, 0, 0.0, 0.0, 1, "RED WRE756"));
            this.AddIngredient("5XT83",
                               new IngredientInfo(IngredientType.AS, 1.01, ColorGroup.Gold, Availability.New, 38471, false, 0.0, 0, 0.0, 0.0, 1, "YELLOW WY658"));
            this.AddIngredient("5XT84",
                               new IngredientInfo(IngredientType.AS, 1.02, ColorGroup.Black, Availability.New, 38472, false, 0.0, 0, 0.0, 0.0, 1, "BLACK WBK887"));
            this.AddIngredient("5XT85",
                               new IngredientInfo(IngredientType.AS, 1.02, ColorGroup.iColorSpace, Availability.New, 38473, false, 0.0, 0, 0.0, 0.0, 1, "RED WR672"));
            // P60-BJS-184 and P60-BJS-189 use a longer hyphenated key form. AddIngredient takes
            // any string as the key, and the matching Toners constants swap the hyphens for
            // underscores, because C# identifiers cannot contain hyphens.
            this.AddIngredient("P60-BJS-184",
                               new IngredientInfo(IngredientType.AS, 1.14, ColorGroup.Black, Availability.New, 38474, false, 0.0, 0, 0.0, 0.0, 1, "WB Super Black"));
            this.AddIngredient("P60-BJS-189",
                               new IngredientInfo(IngredientType.AS, 1.15, ColorGroup.Black, Availability.New, 38475, false, 0.0, 0, 0.0, 0.0, 1, "WB Black paste"));
            this.AddIngredient("5XT72",
                               new IngredientInfo(IngredientType.AS, 1.2, ColorGroup.Blue, Availability.New, 38476, false, 0.0, 0, 0.0, 0.0, 1, "COLANYL BLUE B2G 132-CN"));
            this.AddIngredient("5X125",
                               new IngredientInfo(IngredientType.AS, 1.98, ColorGroup.Gold, Availability.New, 38477, false, 0.0, 0, 0.0, 0.0, 1, "COLANYL OXIDE YELLOW R 132-CN"));
            this.AddIngredient("5UF77",
                               new IngredientInfo(IngredientType.AS, 1.26, ColorGroup.Black, Availability.New, 38478, false, 0.0, 0, 0.0, 0.0, 1, "Colanyl Black N131-CN"));
            this.AddIngredient("5UB84",
                               new IngredientInfo(IngredientType.AS, 1.16, ColorGroup.IGPP, Availability.New, 38479, false, 0.0, 0, 0.0, 0.0, 1, "Colanyl Violet RL 131-CN"));
            this.AddIngredient("5X088",
                               new IngredientInfo(IngredientType.AS, 1.14, ColorGroup.iColorSpace, Availability.New, 38480, false, 0.0, 0, 0.0, 0.0, 1, "COLANYL RED FGR 131-CN"));
            // 5UB86 has the only three-decimal second argument in the method, 1.115. The value is
            // passed exactly as written.
            this.AddIngredient("5UB86",
                               new IngredientInfo(IngredientType.AS, 1.115, ColorGroup.iColorSpace, Availability.New, 38481, false, 0.0, 0, 0.0, 0.0, 1, "RED E3B 130-CN"));
            this.AddIngredient("5XM59",
                               new IngredientInfo(IngredientType.AS, 1.84, ColorGroup.EMPP, Availability.New, 38482, false, 0.0, 0, 0.0, 0.0, 1, "COLANYL White TQ 100-CN"));
            this.AddIngredient("5U175",
                               new IngredientInfo(IngredientType.AS, 1.18, ColorGroup.Gold, Availability.New, 38483, false, 0.0, 0, 0.0, 0.0, 1, "Colanyl Yellow HR 130-CN"));
            this.AddIngredient("5UC55",
                               new IngredientInfo(IngredientType.AS, 2.2, ColorGroup.iColorSpace, Availability.New, 38484, false, 0.0, 0, 0.0, 0.0, 1, "COLANYL OXIDE REDB 130-01-CN"));
            this.AddIngredient("5UC56",
                               new IngredientInfo(IngredientType.AS, 1.8, ColorGroup.Gold, Availability.New, 38485, false, 0.0, 0, 0.0, 0.0, 1, "COLANYL OXIDE YELLOW R 131-01-CN"));
            // The two SolventPG rows, 7G026 and 7Z040, use ColorGroup.New and 0.0 as the ninth
            // argument. Their numbers, 38486 and 38487, end the gap-free run that began at 38326.
            this.AddIngredient("7G026",
                               new IngredientInfo(IngredientType.SolventPG, 0.95, ColorGroup.New, Availability.New, 38486, false, 0.0, 0, 0.0, 0.0, 1, "DPM"));
            this.AddIngredient("7Z040",
                               new IngredientInfo(IngredientType.SolventPG, 1.0, ColorGroup.New, Availability.New, 38487, false, 0.0, 0, 0.0, 0.0, 1, "D.I water"));
            // Second SurfaceAdditivesPG run: nine rows, 1HG10 to P60-XJS-188, numbered 38521 to
            // 38533. The fifth argument jumps here from 38487, so the numbering has a gap between
            // the two consecutive runs but still only rises.
            this.AddIngredient("1HG10",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.05, ColorGroup.New, Availability.New, 38521, false, 0.0, 0, 0.1, 0.0, 1, "RS W178"));
            this.AddIngredient("7G004",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 0.9, ColorGroup.New, Availability.New, 38522, false, 0.0, 0, 0.1, 0.0, 1, "Glycol Ether EB/Butyl Cellosolve"));
            this.AddIngredient("7M690",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.11, ColorGroup.New, Availability.New, 38523, false, 0.0, 0, 0.1, 0.0, 1, "UA-101"));
            this.AddIngredient("8E890",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.05, ColorGroup.New, Availability.New, 38524, false, 0.0, 0, 0.1, 0.0, 1, "BYK 192"));
            this.AddIngredient("8HE85",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.04, ColorGroup.New, Availability.New, 38525, false, 0.0, 0, 0.1, 0.0, 1, "ADD-080"));
            this.AddIngredient("8U210",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.1, ColorGroup.New, Availability.New, 38526, false, 0.0, 0, 0.1, 0.0, 1, "IRGACURE 4265/JRCURE 1265"));
            this.AddIngredient("P60-CJS-123",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 0.97, ColorGroup.New, Availability.New, 38527, false, 0.0, 0, 0.1, 0.0, 1, "50-8T616"));
            this.AddIngredient("P60-CJS-204",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.01, ColorGroup.New, Availability.New, 38528, false, 0.0, 0, 0.1, 0.0, 1, "70-WRAD9000 Clear"));
            this.AddIngredient("P60-XJS-188",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.09, ColorGroup.New, Availability.New, 38529, false, 0.0, 0, 0.1, 0.0, 1, "WB Additive"));
            // First WB rows. There are four here, then P685-CJS-138 and 685-CJS-179, then
            // 60-CJS-180, then three more from 685-CJS-300: ten in all, mixed with additive rows
            // toward the end. Several WB rows share the same final string, so that string cannot
            // tell them apart. Only the key and the fifth argument differ for every row.
            this.AddIngredient("P685-CJS-181",
                               new IngredientInfo(IngredientType.WB, 1.07, ColorGroup.New, Availability.New, 38530, false, 0.0, 0, 0.0, 0.0, 1, "WB UV Monocoat Intermedia"));
            this.AddIngredient("P685-CJS-182",
                               new IngredientInfo(IngredientType.WB, 1.06, ColorGroup.New, Availability.New, 38531, false, 0.0, 0, 0.0, 0.0, 1, "WB UV Monocoat Intermedia"));
            this.AddIngredient("P685-CJS-212",
                               new IngredientInfo(IngredientType.WB, 1.06, ColorGroup.New, Availability.New, 38532, false, 0.0, 0, 0.0, 0.0, 1, "WB UV Monocoat MG Clear"));
            this.AddIngredient("P685-CJS-213",
                               new IngredientInfo(IngredientType.WB, 1.05, ColorGroup.New, Availability.New, 38533, false, 0.0, 0, 0.0, 0.0, 1, "WB UV Monocoat HG Clear"));
            // A single UFS row placed after the WB rows, numbered 38536. UFS rows therefore do not
            // all sit in one block of the insertion order.
            this.AddIngredient("5P967",
                               new IngredientInfo(IngredientType.UFS, 2.95, ColorGroup.Black, Availability.New, 38536, false, 0.0, 0, 0.0, 0.0, 1, "C-119S"));
            // Numbered 40866, well above the 38536 before it. The rising order of the fifth
            // argument holds, but the numbers are not contiguous here.
            this.AddIngredient("P685-CJS-138",
                               new IngredientInfo(IngredientType.WB, 1.06, ColorGroup.New, Availability.New, 40866, false, 0.0, 0, 0.0, 0.0, 1, "WB UV Monocoat Intermedia"));
            // From this row on, the fifth argument steps by two: 42689, 42691 and so on up to
            // 42707 on the last row. That gives ten rows with odd numbers only.
            this.AddIngredient("685-CJS-179",
                               new IngredientInfo(IngredientType.WB, 1.05, ColorGroup.New, Availability.New, 42689, false, 0.0, 0, 0.0, 0.0, 1, "WB UV Monocoat Intermedia"));
            // 2W542 is the first row that uses 0.15 rather than 0.1 as the ninth argument. All
            // five such rows are SurfaceAdditivesPG, and all of them appear from here to the end.
            this.AddIngredient("2W542",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.04, ColorGroup.New, Availability.New, 42691, false, 0.0, 0, 0.15, 0.0, 1, "SH-3396"));
            // A WB row whose key has no leading P, like 685-CJS-179 above. Its second argument,
            // 1.08, is the highest among the WB rows.
            this.AddIngredient("60-CJS-180",
                               new IngredientInfo(IngredientType.WB, 1.08, ColorGroup.New, Availability.New, 42693, false, 0.0, 0, 0.0, 0.0, 1, "6S111 Intermedia"));
            // A SurfaceAdditivesPG row with 1.52 as the second argument. Among that type's rows,
            // only 6Z226 at 2.1 is higher.
            this.AddIngredient("60-WJS-179",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.52, ColorGroup.New, Availability.New, 42695, false, 0.0, 0, 0.15, 0.0, 1, "Powder Paste"));
            this.AddIngredient("8S470",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.02, ColorGroup.New, Availability.New, 42697, false, 0.0, 0, 0.15, 0.0, 1, "TEGO WET 280"));
            this.AddIngredient("8H287",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.0, ColorGroup.New, Availability.New, 42699, false, 0.0, 0, 0.15, 0.0, 1, "SURFYNOL 104E"));
            // Three WB rows with 1.05, 1.05 and 1.07 as the second argument. Their numbers are
            // 42701, 42703 and 42705, following the step of two.
            this.AddIngredient("685-CJS-300",
                               new IngredientInfo(IngredientType.WB, 1.05, ColorGroup.New, Availability.New, 42701, false, 0.0, 0, 0.0, 0.0, 1, "WB UV Monocoat HG Intermediate"));
            this.AddIngredient("685-CJS-299",
                               new IngredientInfo(IngredientType.WB, 1.05, ColorGroup.New, Availability.New, 42703, false, 0.0, 0, 0.0, 0.0, 1, "WB UV Monocoat Intermediate"));
            this.AddIngredient("685-CJS-297",
                               new IngredientInfo(IngredientType.WB, 1.07, ColorGroup.New, Availability.New, 42705, false, 0.0, 0, 0.0, 0.0, 1, "WB UV Monocoat Intermediate"));
            // The last row, with the highest fifth argument in the method, 42707. A row appended
            // after it with a larger number keeps the rising order that holds across all 187 rows.
            this.AddIngredient("1HG60",
                               new IngredientInfo(IngredientType.SurfaceAdditivesPG, 1.05, ColorGroup.New, Availability.New, 42707, false, 0.0, 0, 0.15, 0.0, 1, "WU 2708"));
        }

        /// <summary>
        /// Holds one internal string constant for each AddIngredient key in this class, 187 in all,
        /// so other code in the assembly can name an ingredient without retyping the literal. The
        /// calls above use literals rather than these constants, so the two lists are kept in step
        /// by hand: renaming, adding or removing a key means editing both places.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each name is its value with a leading underscore, since an identifier cannot start
            /// with a digit. The constants are sorted by the ordinal character order of their
            /// values, not by insertion order: for example, 1HG10 comes first here but is the 163rd
            /// row added. As const fields, these values are copied into each use at compile time,
            /// so changing one requires rebuilding the code that uses it.
            /// </summary>
            internal const string _1HG10 = "1HG10";
            internal const string _1HG60 = "1HG60";
            internal const string _2W542 = "2W542";
            internal const string _4W462 = "4W462";
            internal const string _5A033 = "5A033";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A876 = "5A876";
            internal const string _5AB92 = "5AB92";
            internal const string _5AD21 = "5AD21";
            internal const string _5AD38 = "5AD38";
            internal const string _5AD50 = "5AD50";
            internal const string _5AD62 = "5AD62";
            internal const string _5AD68 = "5AD68";
            internal const string _5AF27 = "5AF27";
            internal const string _5AF62 = "5AF62";
            internal const string _5AF76 = "5AF76";
            internal const string _5AG26 = "5AG26";
            internal const string _5AG36 = "5AG36";
            internal const string _5AG39 = "5AG39";
            internal const string _5AG41 = "5AG41";
            internal const string _5AG89 = "5AG89";
            internal const string _5AG90 = "5AG90";
            internal const string _5AH01 = "5AH01";
            internal const string _5AH02 = "5AH02";
            internal const string _5AH08 = "5AH08";
            internal const string _5AH09 = "5AH09";
            internal const string _5P311 = "5P311";
            internal const string _5P330 = "5P330";
            internal const string _5P474 = "5P474";
            internal const string _5P489 = "5P489";
            internal const string _5P512 = "5P512";
            internal const string _5P523 = "5P523";
            internal const string _5P548 = "5P548";
            internal const string _5P573 = "5P573";
            internal const string _5P612 = "5P612";
            internal const string _5P614 = "5P614";
            internal const string _5P644 = "5P644";
            internal const string _5P645 = "5P645";
            internal const string _5P651 = "5P651";
            internal const string _5P653 = "5P653";
            internal const string _5P654 = "5P654";
            internal const string _5P666 = "5P666";
            internal const string _5P672 = "5P672";
            internal const string _5P673 = "5P673";
            internal const string _5P675 = "5P675";
            internal const string _5P676 = "5P676";
            internal const string _5P679 = "5P679";
            internal const string _5P697 = "5P697";
            internal const string _5P698 = "5P698";
            internal const string _5P700 = "5P700";
            internal const string _5P701 = "5P701";
            internal const string _5P702 = "5P702";
            internal const string _5P750 = "5P750";
            internal const string _5P753 = "5P753";
            internal const string _5P754 = "5P754";
            internal const string _5P755 = "5P755";
            internal const string _5P757 = "5P757";
            internal const string _5P772 = "5P772";
            internal const string _5P773 = "5P773";
            internal const string _5P775 = "5P775";
            internal const string _5P779 = "5P779";
            internal const string _5P782 = "5P782";
            internal const string _5P800 = "5P800";
            internal const string _5P805 = "5P805";
            internal const string _5P806 = "5P806";
            internal const string _5P831 = "5P831";
            internal const string _5P838 = "5P838";
            internal const string _5P858 = "5P858";
            internal const string _5P874 = "5P874";
            internal const string _5P880 = "5P880";
            internal const string _5P898 = "5P898";
            internal const string _5P900 = "5P900";
            internal const string _5P910 = "5P910";
            internal const string _5P911 = "5P911";
            internal const string _5P914 = "5P914";
            internal const string _5P915 = "5P915";
            internal const string _5P916 = "5P916";
            internal const string _5P931 = "5P931";
            internal const string _5P941 = "5P941";
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P983 = "5P983";
            internal const string _5P989 = "5P989";
            internal const string _5PA00 = "5PA00";
            internal const string _5PA31 = "5PA31";
            internal const string _5PA35 = "5PA35";
            internal const string _5PA39 = "5PA39";
            internal const string _5PA40 = "5PA40";
            internal const string _5PA51 = "5PA51";
            internal const string _5PA59 = "5PA59";
            internal const string _5PA63 = "5PA63";
            internal const string _5PA80 = "5PA80";
            internal const string _5PA86 = "5PA86";
            internal const string _5PA91 = "5PA91";
            internal const string _5PA92 = "5PA92";
            internal const string _5PA96 = "5PA96";
            internal const string _5PB01 = "5PB01";
            internal const string _5PB07 = "5PB07";
            internal const string _5PB18 = "5PB18";
            internal const string _5PB19 = "5PB19";
            internal const string _5PB20 = "5PB20";
            internal const string _5PB21 = "5PB21";
            internal const string _5PB22 = "5PB22";
            internal const string _5PB23 = "5PB23";
            internal const string _5PB24 = "5PB24";
            internal const string _5PB25 = "5PB25";
            internal const string _5PB26 = "5PB26";
            internal const string _5PB27 = "5PB27";
            internal const string _5PB28 = "5PB28";
            internal const string _5PB33 = "5PB33";
            internal const string _5PB34 = "5PB34";
            internal const string _5PB35 = "5PB35";
            internal const string _5PB36 = "5PB36";
            internal const string _5PB37 = "5PB37";
            internal const string _5PB38 = "5PB38";
            internal const string _5PB39 = "5PB39";
            internal const string _5PB40 = "5PB40";
            internal const string _5PB44 = "5PB44";
            internal const string _5PB45 = "5PB45";
            internal const string _5PB46 = "5PB46";
            internal const string _5PB47 = "5PB47";
            internal const string _5PB48 = "5PB48";
            internal const string _5PB49 = "5PB49";
            internal const string _5PB50 = "5PB50";
            internal const string _5PB51 = "5PB51";
            internal const string _5PB52 = "5PB52";
            internal const string _5PB54 = "5PB54";
            internal const string _5PB62 = "5PB62";
            internal const string _5PB64 = "5PB64";
            internal const string _5U175 = "5U175";
            internal const string _5UB84 = "5UB84";
            internal const string _5UB86 = "5UB86";
            internal const string _5UC55 = "5UC55";
            internal const string _5UC56 = "5UC56";
            internal const string _5UF77 = "5UF77";
            internal const string _5X088 = "5X088";
            internal const string _5X125 = "5X125";
            internal const string _5XM59 = "5XM59";
            internal const string _5XS70 = "5XS70";
            internal const string _5XS71 = "5XS71";
            internal const string _5XS81 = "5XS81";
            internal const string _5XS82 = "5XS82";
            internal const string _5XS83 = "5XS83";
            internal const string _5XS84 = "5XS84";
            internal const string _5XS85 = "5XS85";
            internal const string _5XS86 = "5XS86";
            internal const string _5XS87 = "5XS87";
            internal const string _5XS88 = "5XS88";
            internal const string _5XS89 = "5XS89";
            internal const string _5XS90 = "5XS90";
            internal const string _5XT72 = "5XT72";
            internal const string _5XT81 = "5XT81";
            internal const string _5XT82 = "5XT82";
            internal const string _5XT83 = "5XT83";
            internal const string _5XT84 = "5XT84";
            internal const string _5XT85 = "5XT85";
            /// <summary>
            /// Keys that contain hyphens become identifiers by turning each hyphen into an
            /// underscore, so _60_CJS_180 holds 60-CJS-180. The string value, not the identifier,
            /// is what has to match the key passed to AddIngredient.
            /// </summary>
            internal const string _60_CJS_180 = "60-CJS-180";
            internal const string _60_WJS_179 = "60-WJS-179";
            /// <summary>
            /// In ordinal order, a hyphen sorts before any digit, so 60-CJS-180 and 60-WJS-179 come
            /// before the 685- keys. All of these come before 6S178, because digits sort before
            /// uppercase letters.
            /// </summary>
            internal const string _685_CJS_179 = "685-CJS-179";
            internal const string _685_CJS_297 = "685-CJS-297";
            internal const string _685_CJS_299 = "685-CJS-299";
            internal const string _685_CJS_300 = "685-CJS-300";
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            internal const string _6Z226 = "6Z226";
            internal const string _7G004 = "7G004";
            internal const string _7G026 = "7G026";
            internal const string _7M690 = "7M690";
            internal const string _7Z040 = "7Z040";
            internal const string _8A033 = "8A033";
            internal const string _8E890 = "8E890";
            internal const string _8H287 = "8H287";
            internal const string _8HE85 = "8HE85";
            internal const string _8S470 = "8S470";
            internal const string _8T601 = "8T601";
            internal const string _8U210 = "8U210";
            /// <summary>
            /// The P-prefixed keys sort after every key that starts with a digit. Within them, P60-
            /// sorts before P685- because its hyphen comes before the digit 8.
            /// </summary>
            internal const string _P60_BJS_184 = "P60-BJS-184";
            internal const string _P60_BJS_189 = "P60-BJS-189";
            internal const string _P60_CJS_123 = "P60-CJS-123";
            internal const string _P60_CJS_204 = "P60-CJS-204";
            internal const string _P60_XJS_188 = "P60-XJS-188";
            internal const string _P685_CJS_138 = "P685-CJS-138";
            internal const string _P685_CJS_181 = "P685-CJS-181";
            internal const string _P685_CJS_182 = "P685-CJS-182";
            internal const string _P685_CJS_212 = "P685-CJS-212";
            internal const string _P685_CJS_213 = "P685-CJS-213";
        }

        #endregion

        #region Subsets initialization

        /// <summary>
        /// The override is empty, so the family adds no subsets of its own. Because it does not
        /// call the base method, whatever the base implementation would do is replaced as well.
        /// </summary>
        protected override void InitializeSubsets()
        {
        }

        #endregion
    }
    #endregion
}

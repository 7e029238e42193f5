/*
 * Builds the 902BC LG product family for the ProductFamily base. A static constructor copies the
 * embedded 1499.product resource once into a shared byte array and shifts its bytes. Each instance
 * then hands the base a DecodeContext over a fresh MemoryStream on that array.
 * InitializeIngredients registers the ingredient table by code string, first through AddIngredient
 * and then through UpdateIngredient. InitializeSubsets groups some of those codes into the P901 LG
 * and P901 LG SE subsets, each with a physical model and an index range. The subsets name their
 * members through the nested Toners constants, so a subset member needs both a registered entry
 * and a matching constant.
 */
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;
using IngredientInfo = SELROTEC.DDC.Fractal.IngredientInfo;

/// <summary>
/// Product: 1499
/// Family: 902BC LG Family
/// Family PSN: 902BCLGF
/// Catalog File: 1499.product
/// </summary>
namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM interop even when the assembly as a whole is
    /// COM-visible. The class is sealed and its only instance constructor is internal, so only code
    /// inside this assembly can create it. If the static constructor throws, the runtime wraps the
    /// exception in a TypeInitializationException on first use of the type. Every later use of the
    /// type then fails the same way for the life of the application domain.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class _902BCLGFamily : ProductFamily
    {
        /// <summary>
        /// Holds the whole embedded catalog resource after the in-place byte shift done in the
        /// static constructor. It is shared read-only by every instance through the MemoryStream
        /// built in the instance constructor.
        /// </summary>
        static readonly byte[] ProductStream;

        /// <summary>
        /// Static constructor that populates the product stream.
        /// </summary>
        static _902BCLGFamily()
        {
            // The resource name must match the embedded resource exactly, including any
            // default-namespace prefix the build adds. A mismatch makes GetManifestResourceStream
            // return null, not throw.
            const string name = "1499.product";

            // The stream is disposed at the end of the using block, so all data must be copied
            // into ProductStream before the block exits.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            {
                // Fails early with a product-specific exception instead of a
                // NullReferenceException on stream.Length.
                if (stream == null)
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in " + 
                        "assembly resource with name {0}.", name));
                // The buffer is sized to the full resource length, so it relies on the manifest
                // resource stream being seekable and reporting Length.
                ProductStream = new byte[stream.Length];
                // The byte count actually read is not checked, so the code relies on a single Read
                // filling the buffer.
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves everything from offset 8 onward down to offset 2 and leaves bytes 0 and 1
                // as they were. Array.Copy copies overlapping ranges as if through a temporary
                // buffer, so the source is not corrupted mid-copy. The array keeps its length, so
                // the last 6 bytes still hold their old values. For a 20-byte resource, bytes 8–19
                // land at 2–13, and 14–19 are unchanged. The decoder reads this shifted layout, so
                // dropping or reordering this step changes what it sees.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Each instance gets its own MemoryStream over the shared ProductStream array, so
        /// instances do not share a read position. A writable MemoryStream over that array would
        /// still write into the shared bytes.
        /// </summary>
        internal _902BCLGFamily()
            : base(1499, "902BC LG Family", "902BCLGF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Registers the settings type by type only; no instance of it is created here.
            RegisterServiceByType<IFormulationSettings, _902BCLGFamilyFormulationSettings>();
        }
        /// <summary>
        /// Registers every ingredient by its code string. The codes must match the Toners constants
        /// exactly, because subsets refer to ingredients only through those strings.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Across the entries, only type, chsg, cg, ingredientId, svp and description vary; the
            // other arguments are the same everywhere in this file.
            AddIngredient("480M-XJS-2416",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.85  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10846          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Thinner")
                    );
            // None of the keys passed to AddIngredient in this method appears in either subset
            // list in InitializeSubsets; every subset member is registered through
            // UpdateIngredient further down. The ids here rise by one from 10846. Gaps left in
            // this run, such as 10853 and 10856, are taken by UpdateIngredient entries, so the two
            // blocks share one id sequence.
            AddIngredient("480-XJS-1344K",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.88  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10847          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Thinner")
                    );
            // The description "Thinner" is shared with the two entries above, and only key, id and
            // chsg (0.83 here, 0.85 and 0.88 there) tell the three apart, so the description
            // cannot identify an ingredient.
            AddIngredient("480-XJS-1388",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.83  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10848          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Thinner")
                    );
            // Uses the XSG infix where the three thinners above use XJS. Keys are whole strings,
            // so a one-letter difference makes a separate ingredient. Its chsg of 0.85 equals that
            // of 480M-XJS-2416.
            AddIngredient("480-XSG-272",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.85  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10849          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "THINNER NORTHWIND VC004")
                    );
            // One of two 50-CSG entries. Both are Solvent with ColorGroup.None and give chsg to
            // three decimals: 0.934 here and 0.904 for 50-CSG-350. Most other chsg values in this
            // method use two decimals.
            AddIngredient("50-CSG-259",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.934  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10850          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CAB 381-0.5 SOLUTION(20%)")
                    );
            // Id 10851 continues the run that started at 10846. This key, like every AddIngredient
            // key, is absent from both subset lists.
            AddIngredient("50-CSG-350",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.904  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10851          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CAB 381-20 SOLUTION(10%)")
                    );
            // Ids 10846 to 10852 run without a gap up to this entry. 7G021 is the last
            // ColorGroup.None solvent before the ColorGroup.Clear entries begin.
            AddIngredient("50-XS-285",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.89  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10852          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CATALYST No. 1")
                    );
            // Id 10854 skips 10853, which belongs to 7E003 in the UpdateIngredient block. That
            // entry has the same Solvent type and ColorGroup.None.
            AddIngredient("7G021",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.92  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10854          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "DOWANOL PM GLYCOL ETHER STD GRADE")
                    );
            // From here on, clears and additives use ColorGroup.Clear, while the earlier thinners
            // use ColorGroup.None, even though both are IngredientType.Solvent.
            AddIngredient("50-CJS-10149",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.97  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10855          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT Intermedite")
                    );
            // Id 10857 skips 10856, which is 50-CJS-10164 in the UpdateIngredient block. From here
            // to H822N-CJS-724 the ids run without a gap from 10857 to 10887, 31 entries in all.
            AddIngredient("50-CJS-1818",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.99  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10857          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU BASECOAT CLEAR")
                    );
            // chsg 0.95 here matches 50-CJS-2167, 50-CJS-2185, 50M-CJS-1462 and 50S-CJS-1467. Keys
            // in this 50-CJS group differ only in their numeric suffix, so they must be copied
            // exactly.
            AddIngredient("50-CJS-1823",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.95  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10858          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "B/C ANTI ATT CLEAR")
                    );
            // Its description and that of 50S-CJS-1467 differ only by a trailing qualifier. They
            // remain separate keys with separate ids, 10859 and 10863.
            AddIngredient("50-CJS-2167",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.95  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10859          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "TPA Basecoat Clear")
                    );
            // chsg 0.93 here differs from the 0.95 of the neighbouring entries 50-CJS-2167 and
            // 50-CJS-2185.
            AddIngredient("50-CJS-2180",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.93  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10860          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BW Basecoat Clear")
                    );
            // Shares chsg 0.95 and ColorGroup.Clear with 50-CJS-2167; only the key, id 10861 and
            // the description tell them apart.
            AddIngredient("50-CJS-2185",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.95  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10861          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BW BC Clear")
                    );
            // The M after 50 is part of the key string, and the Toners constant keeps it as
            // _50M_CJS_1462. A lookup by "50-CJS-1462" would therefore not match this entry.
            AddIngredient("50M-CJS-1462",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.95  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10862          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "TPA Base coat clear for metallic")
                    );
            // As with 50M-CJS-1462, the letter after 50 is part of the key. The two entries share
            // chsg 0.95 and have consecutive ids, 10862 and 10863.
            AddIngredient("50S-CJS-1467",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.95  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10863          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "TPA Basecoat Clear for Solid")
                    );
            // The only key in this method that starts with 822A followed by a hyphen. It uses the
            // CSG infix rather than CJS and has chsg 1.0.
            AddIngredient("822A-CSG-078",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10864          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "343107 Soft Feel Clear")
                    );
            // First of the 822-CJS entries with ids 10865 to 10876. Their chsg values range from
            // 0.97 to 1.06.
            AddIngredient("822-CJS-11004",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.97  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10865          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU Softfeel TC")
                    );
            // Its four-digit suffix 1269 is shorter than the five-digit suffixes around it. The
            // key string must be kept exactly as written, without padding.
            AddIngredient("822-CJS-1269",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10866          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SOFT FEEL CLEAR")
                    );
            // P822-CJS-60576 is registered near the end of the AddIngredient calls as Prereactive.
            // Its key is one higher and its description adds HG. Nothing in this code links the
            // two entries.
            AddIngredient("822-CJS-60575",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.97  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10867          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU SF CLEAR")
                    );
            // 822-CJS-8211 and 822-CJS-8212 form an LG/HG pair by description, with chsg 1.04 and
            // 0.98. The same pattern holds for 8228/8229, 8736/8737 and 8955/8956, and in each of
            // these four pairs the LG member has the higher chsg.
            AddIngredient("822-CJS-8211",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.04  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10868          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K SR PU LG")
                    );
            // HG partner of 822-CJS-8211, with the next id, 10869.
            AddIngredient("822-CJS-8212",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10869          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K SR PU HG")
                    );
            // LG member of the 8228/8229 pair. Its chsg of 1.06 is the highest among the 822-CJS
            // entries with ids 10865 to 10876.
            AddIngredient("822-CJS-8228",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.06  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10870          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K POLYURETHANE TOPCOAT LG II")
                    );
            // HG partner of 822-CJS-8228. Its chsg of 0.98 is shared with 822-CJS-8212 and
            // 822-CJS-8411.
            AddIngredient("822-CJS-8229",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10871          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K Polyurethane Topcoat HG II")
                    );
            // Not part of an LG/HG pair by description; chsg 0.98.
            AddIngredient("822-CJS-8411",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10872          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K SF")
                    );
            // Here the HG member has the lower key (8736) and the LG member the higher (8737).
            // This is the reverse of the order in the 8211/8212, 8228/8229 and 8955/8956 pairs.
            AddIngredient("822-CJS-8736",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.97  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10873          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K POLYURETHANE SR V2 HG")
                    );
            // LG partner of 822-CJS-8736, with chsg 1.0 against 0.97.
            AddIngredient("822-CJS-8737",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10874          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K POLYURETHANE SR V2 LG")
                    );
            // LG member of the 8955/8956 pair, with chsg 1.0.
            AddIngredient("822-CJS-8955",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10875          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU ST LG")
                    );
            // HG partner of 822-CJS-8955 at chsg 0.98, and the last 822-CJS key in this run. The
            // 970-CJS entries start at id 10877.
            AddIngredient("822-CJS-8956",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10876          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU ST HG")
                    );
            // 970-CJS-6633 later repeats this description with chsg 1.03 instead of 1.0. Entries
            // are registered by key, so the shared description does not merge them.
            AddIngredient("970-CJS-520",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10877          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV CLEAR LG")
                    );
            // Has the same description and the same chsg, 0.98, as 970-CJS-6634. Only the key and
            // id (10878 against 10884) separate them.
            AddIngredient("970-CJS-521",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10878          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV CLEAR MG")
                    );
            // 970-CJS-6362 (MG, chsg 1.01) and 970-CJS-6363 (LG, chsg 1.05) form a pair by
            // description, with consecutive ids 10879 and 10880.
            AddIngredient("970-CJS-6362",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10879          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SC UV MG")
                    );
            // LG partner of 970-CJS-6362. As in the 520/521, 6633/6634 and 6725S/6726S pairs, the
            // LG member has the higher chsg.
            AddIngredient("970-CJS-6363",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.05  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10880          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SC UV LG")
                    );
            // The trailing X is part of the key and of the Toners constant _970_CJS_6371X. Its
            // description "UV LG" is shared with 970-CJS-6725S, 970-CJS-6889 and 970-CJS-7050.
            AddIngredient("970-CJS-6371X",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10881          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV LG")
                    );
            // Also ends in X. It has chsg 1.0 and id 10882, the id after 970-CJS-6371X.
            AddIngredient("970-CJS-6500X",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10882          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV G")
                    );
            // chsg is 1.03 here and 1.0 for 970-CJS-520 under the same description, so the
            // description cannot stand in for the key when looking up chsg.
            AddIngredient("970-CJS-6633",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.03  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10883          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV CLEAR LG")
                    );
            // Matches 970-CJS-521 in type, chsg, color group and description. Only the key and id
            // differ.
            AddIngredient("970-CJS-6634",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10884          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV CLEAR MG")
                    );
            // The S suffix is part of the key. chsg is 0.98 here against 0.96 for its HG partner
            // 970-CJS-6726S.
            AddIngredient("970-CJS-6725S",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10885          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV LG")
                    );
            // HG partner of 970-CJS-6725S. Its description "UV HG" is also used by 970-CJS-6888.
            AddIngredient("970-CJS-6726S",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.96  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10886          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV HG")
                    );
            // The only key that starts with H. Id 10887 ends the run that began at 10857. The next
            // AddIngredient id is 10893, because 10889 to 10892 belong to PDS5B and PDS5D entries
            // registered with UpdateIngredient.
            AddIngredient("H822N-CJS-724",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10887          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "DURAFLEX")
                    );
            // First Tone entry. Its key sits next to PDS5D-02061(J) and PDS5D-02065(J), which are
            // P901 LG members, and its id 10893 follows their 10891 and 10892. This key, however,
            // is in neither subset list.
            AddIngredient("PDS5D-02066(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    10893          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB Hostaperm Violet Dispersion")
                    );
            // PDS5R-02015(J) and PDS5R-02016(J) take ids 10900 and 10901. These fall between
            // PDS5R-02012(J) (10899) and PDS5R-02017(J) (10902), which are subset members, while
            // these two are not.
            AddIngredient("PDS5R-02015(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10900          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB RED OXIDE DISPERSION")
                    );
            // chsg 1.01 is the highest among the PDS5R 020xx keys, which otherwise use 0.95 or
            // 0.96.
            AddIngredient("PDS5R-02016(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.01  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10901          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB Sicotrans Red Dispersion")
                    );
            // The only PDS5 key with ColorGroup.Magenta. The R in the key does not set the color
            // group, which comes only from the third argument.
            AddIngredient("PDS5R-02062(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Magenta,
                    Availability.AvailableInFormulationSection  ,
                    10904          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB MAGENTA DISP")
                    );
            // Id 10905 follows PDS5R-02062(J). The next id, 10906, is PDS5S-02021(J) in the
            // UpdateIngredient block.
            AddIngredient("PDS5R-02063(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10905          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB MAROON DISPERSION")
                    );
            // 5UD03 is registered here, while 5UD01, 5UD02, 5UD04 and 5UD05 go through
            // UpdateIngredient and appear in both subsets. 5UD03 is in neither list.
            AddIngredient("5UD03",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    10909          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BLUE 8733 Nano Paste")
                    );
            // Id 10913 sits between 5UC99 (10912) and 5UC95 (10914), both members of both subsets.
            // 5UC96 is in neither subset.
            AddIngredient("5UC96",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10913          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "RED 8649 Nano Paste")
                    );
            // The only White entry among the 5UC and 5UD codes. Its id 10917 lies between 5UC94
            // (10916) and 5UC91 (10918), both subset members, but this key is in neither subset.
            AddIngredient("5UC92",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    10917          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "WHITE 8197 Nano Paste")
                    );
            // 5UC90 (chsg 1.02) and 5UC91 (chsg 1.01) are both Yellow. Only 5UC91 appears in the
            // subsets.
            AddIngredient("5UC90",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.02  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    10919          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "YELLOW 8216 Nano Paste")
                    );
            // First Aluminum entry. Every Aluminum entry in this method passes ColorGroup.None,
            // while Mica entries name a color.
            AddIngredient("5A074",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.46  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10923          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SPARKLE SILVER 5000AR - EU")
                    );
            // chsg 1.6 is shared with 5A471, 5AD18 and the UpdateIngredient Aluminum entries
            // 5A582, 5AB21, 5AC18 and 5AD71.
            AddIngredient("5A100",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.6  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10924          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "STAPA METALLUX  214")
                    );
            // Ids here run from 10923 to 10926 and skip 10927, which is 5A220 in the
            // UpdateIngredient block.
            AddIngredient("5A160",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.47  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10925          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SPARKLE SILVER 3000AR-NA")
                    );
            // chsg 1.45. Id 10926 is the last before the skip to 10928.
            AddIngredient("5A205",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.45  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10926          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "E 2107AR ALUMINIUM PASTE")
                    );
            // Id 10928 resumes after 5A220 (10927). This AddIngredient run continues to 10933, and
            // the UpdateIngredient Aluminum entries then take 10934 to 10942.
            AddIngredient("5A285",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.43  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10928          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SPARKLE SILVER 5245-AR ALUMINUM PASTE")
                    );
            // 5A384 and 5A389 have consecutive ids (10929, 10930) and share the same type, chsg
            // 1.5 and color group.
            AddIngredient("5A384",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.5  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10929          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PALIOCROM GOLD L 2020")
                    );
            // Identical to 5A384 apart from key, id and description.
            AddIngredient("5A389",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.5  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10930          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PALIOCROM GOLD L 2000")
                    );
            // chsg is 1.6 here and 1.4 for 5A484 next. The keys are numerically close, but the
            // entries are independent.
            AddIngredient("5A471",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.6  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10931          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "STAPA METALLUX 2156")
                    );
            // With chsg 1.4, only 5A322 (1.03) is lower among the Aluminum entries registered by
            // AddIngredient.
            AddIngredient("5A484",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.4  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10932          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "STAPA METALLUX 2154")
                    );
            // Id 10933 ends this part of the AddIngredient Aluminum run. The next AddIngredient
            // id, 10943, comes after the UpdateIngredient Aluminum run 10934 to 10942.
            AddIngredient("5A565",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.5  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10933          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PALIOCROM ORANGE L2800")
                    );
            // 5AD30, 5AD31 and 5AD32 share chsg 1.5 and have consecutive ids 10943 to 10945.
            AddIngredient("5AD30",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.5  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10943          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SILTALLUX 7757")
                    );
            // Middle entry of the 5AD30 to 5AD32 group. It is identical to its neighbours apart
            // from key, id and description.
            AddIngredient("5AD31",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.5  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10944          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINIUM PASTE STAPA SILTALLUX 7767")
                    );
            // Its description differs from that of 5AD31 only in the trailing number. Each keeps
            // its own id.
            AddIngredient("5AD32",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.5  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10945          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINIUM PASTE STAPA SILTALLUX 8775")
                    );
            // Id 10946. The UpdateIngredient entries 5AD71, 5AD78, 5AE12 and 5AE19 take 10947 to
            // 10950, and 5AE60 follows at 10951.
            AddIngredient("5AD53",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.7  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10946          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "MEOXAL F120-30 CWT TAKLAMAKAN GOLD")
                    );
            // chsg 2.28 is the highest of any Aluminum entry in this method. The next highest is
            // 5AC83 at 1.93.
            AddIngredient("5AE60",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    2.28  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10951          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "DONGLIANG PREMIER 1050AL")
                    );
            // First Mica entry. Mica chsg values here mostly lie between 2.5 and 4.2, well above
            // the Tone and Aluminum entries.
            AddIngredient("5P009",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.3  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11322          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9504 RED WR")
                    );
            // Id 11323. The next id, 11324, is 5P014 in the UpdateIngredient block, which is in
            // P901 LG SE while this key is not.
            AddIngredient("5P010",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    11323          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9205 RUTILE PLATINUM GOLD WR")
                    );
            // Blue Mica with chsg 3.2. 5P056 (id 11376) is another Blue Mica entry with the same
            // chsg.
            AddIngredient("5P022",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    11325          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9225 RUTILE BLUE PEARL WR")
                    );
            // Id 11326 is followed by 5P024 (11327) from the UpdateIngredient block, and then by
            // 5P027 here.
            AddIngredient("5P023",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11326          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9502 RED-BROWN WR")
                    );
            // White Mica with chsg 3.2, as is 5P047 later.
            AddIngredient("5P027",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11328          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9121 RUTILE LUSTRE SATIN WR")
                    );
            // chsg 3.5, which together with 5P085 is the highest among the 5P0xx AddIngredient
            // entries.
            AddIngredient("5P031",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.5  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11329          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9522 RED-BROWN SATIN WR")
                    );
            // Green Mica. 5P085 is the other Green entry in the 5P0xx range, with chsg 3.5 against
            // 3.3 here.
            AddIngredient("5P038",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.3  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    11330          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9235 RUTILE GREEN PEARL WR")
                    );
            // Ids 11328 to 11332 run without a gap through 5P048, after which the next
            // AddIngredient id jumps to 11375.
            AddIngredient("5P047",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11331          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9111 RUTILE FINE SATIN WR")
                    );
            // Last id of the 11328 to 11332 run. 5P049 follows at 11375.
            AddIngredient("5P048",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11332          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9215 RUTILE RED PEARL WR")
                    );
            // Purple Mica with chsg 3.2. Ids 11375 to 11377 continue through 5P058, after which
            // 5P059 and 5P084 (UpdateIngredient) take 11378 and 11379.
            AddIngredient("5P049",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    11375          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Iriodin 9219 Rutile Lilac Pearl WR")
                    );
            // Same chsg and ColorGroup.Blue as 5P022, with a separate key and id.
            AddIngredient("5P056",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    11376          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9221 RUTILE FINE BLUE WR")
                    );
            // Yellow Mica at id 11377. 5P059, a subset member, takes the next id.
            AddIngredient("5P058",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    11377          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9201 RUTILE FINE GOLD WR")
                    );
            // Id 11380 resumes after 5P084 (11379).
            AddIngredient("5P085",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.5  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    11380          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9231 RUTILE FINE GREEN WR")
                    );
            // Gray Mica with chsg 3.0. 5P246 (2.9) and 5P330 (2.9) are also Gray.
            AddIngredient("5P086",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.0  ,
                    ColorGroup.Gray,
                    Availability.AvailableInFormulationSection  ,
                    11381          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9602 SILVER GREY WR II")
                    );
            // One of many Red Mica entries, which differ only by key, id, chsg and description;
            // chsg 3.2 here.
            AddIngredient("5P101",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11382          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9211 RUTILE FINE RED WR")
                    );
            // chsg 1.0 is far below every other Mica entry except 5A704 (1.46). The rest start at
            // 2.5.
            AddIngredient("5P102",
                new IngredientInfo(
                    IngredientType.Mica,
                    1.0  ,
                    ColorGroup.Brown,
                    Availability.AvailableInFormulationSection  ,
                    11383          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIONDIN 9500 BRONZE WR")
                    );
            // Brown Mica at id 11386, after 5P103 (11384) and 5P178 (11385) from the
            // UpdateIngredient block.
            AddIngredient("5P190",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.3  ,
                    ColorGroup.Brown,
                    Availability.AvailableInFormulationSection  ,
                    11386          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9520 BRONZE SATIN WR")
                    );
            // Purple Mica with chsg 3.3. 5P214 and 5P216 (UpdateIngredient) take 11388 and 11389
            // before 5P246 here.
            AddIngredient("5P191",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.3  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    11387          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9505 RED VIOLET WR II")
                    );
            // Gray Mica with chsg 2.9, the same value as 5P330 (id 11391), which unlike this key
            // is a P901 LG SE member.
            AddIngredient("5P246",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.9  ,
                    ColorGroup.Gray,
                    Availability.AvailableInFormulationSection  ,
                    11390          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9605 BLUE SHADE SILVER SW")
                    );
            // Id 11392. After it, 5P512 (11393) through 5P655 (11400) are UpdateIngredient
            // entries, before 5P665 here at 11401.
            AddIngredient("5P332",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.3  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    11392          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9223 SW")
                    );
            // Id 11401. 5P666 follows at 11402 in the UpdateIngredient block.
            AddIngredient("5P665",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11401          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD508 Ruby Red")
                    );
            // Id 11415 falls between 5P775 (11414) and 5P786 (11416), both subset members; this
            // key is not one.
            AddIngredient("5P779",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11415          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PYRISMA T40-21 SW RED")
                    );
            // White Mica at id 11425, after the UpdateIngredient run from 11416 to 11424.
            AddIngredient("5P998",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11425          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "EXTERIOR POLAR WHITE FWD 151WR")
                    );
            // Black Mica with chsg 3.1. The letters in 5PA32 are part of the key, and 5PA31
            // (UpdateIngredient, White) is a different ingredient.
            AddIngredient("5PA32",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    11426          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "COLOUR SERIES FWD4012")
                    );
            // Start of the P901 Tone group, whose ids rise in steps of four from 11962 to 12030.
            // None of these P901 keys is in a subset; P901 LG lists the 901-prefixed keys from the
            // UpdateIngredient block instead.
            AddIngredient("P901-AJS-001",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.972  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    11962          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT VIOLET 246-1670 PASTE")
                    );
            // Purple Tone with chsg 0.98. No 901-AJS-005 key is registered alongside it.
            AddIngredient("P901-AJS-005",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.98  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    11966          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT VIOLET RL-NF PASTE")
                    );
            // 901-AJS-007 in the UpdateIngredient block has the same description, chsg 1.0 and
            // Blue group. Only that key is listed in P901 LG.
            AddIngredient("P901-AJS-007",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    11970          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT BLUE 15:2 PASTE")
                    );
            // Purple Tone with chsg 0.96. No 901-AJS-061 counterpart is registered.
            AddIngredient("P901-AJS-061",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.96  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    11974          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT VIOLET 19 PASTE")
                    );
            // chsg is 1.0 here but 0.97 for 901-AJS-072 under the same description. P901 LG lists
            // 901-AJS-072, not this key.
            AddIngredient("P901-AJS-072",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    11978          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT VIOLET B PASTE")
                    );
            // chsg 0.97 against 0.96 for 901-BJS-002, which has the same description and is the
            // key listed in P901 LG.
            AddIngredient("P901-BJS-002",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.97  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    11982          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT BLACK PASTE")
                    );
            // Red Tone with chsg 0.95. No 901-RJS-012 counterpart is registered.
            AddIngredient("P901-RJS-012",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11986          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT RED L 3875 PASTE")
                    );
            // Same chsg 1.0, group and description as 901-RJS-013, which is the subset member.
            AddIngredient("P901-RJS-013",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11990          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT RED C PASTE")
                    );
            // Red Tone with chsg 1.0, with no unprefixed 901 counterpart here.
            AddIngredient("P901-RJS-015",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11994          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT RED OXIDE PASTE")
                    );
            // chsg 1.05 is the highest among the P901-RJS entries.
            AddIngredient("P901-RJS-016",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.05  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11998          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT RED TRANS. OXIDE PASTE")
                    );
            // Neither this key nor 901-RJS-018 is listed in P901 LG, although 901-RJS-013 and
            // 901-RJS-062 are.
            AddIngredient("P901-RJS-018",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.96  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    12002          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT RED A2B PASTE")
                    );
            // Magenta Tone with chsg 0.97. 901-RJS-062 has 0.99 under the same description and is
            // the subset member.
            AddIngredient("P901-RJS-062",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.97  ,
                    ColorGroup.Magenta,
                    Availability.AvailableInFormulationSection  ,
                    12006          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT MAGENTA R PASTE")
                    );
            // chsg 1.135. Its counterpart 901-WJS-071 has 1.14.
            AddIngredient("P901-WJS-071",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.135  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    12010          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT UV TITAN WHITE PASTE")
                    );
            // chsg 1.533, the highest among the P901 entries. 901-WJS-075 has 1.53.
            AddIngredient("P901-WJS-075",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.533  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    12014          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT TI-PURE R-960 PASTE")
                    );
            // chsg is 0.96 here and 1.02 for 901-YJS-011 under the same description. That is the
            // largest difference of any P901/901 pair in this method.
            AddIngredient("P901-YJS-011",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.96  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    12018          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT YELLOW H4G PASTE")
                    );
            // chsg 1.198 against 1.2 for 901-YJS-035.
            AddIngredient("P901-YJS-035",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.198  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    12022          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT YELLOW IRON OXIDE PASTE")
                    );
            // The only Orange entry among the P901 keys, with no 901 counterpart.
            AddIngredient("P901-YJS-069",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.96  ,
                    ColorGroup.Orange,
                    Availability.AvailableInFormulationSection  ,
                    12026          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT ORANGE GP PASTE")
                    );
            // Last P901 entry at id 12030; the next AddIngredient id jumps to 13631. The Y in YJS
            // does not fix the color group: YJS-069 is Orange and this one is Yellow.
            AddIngredient("P901-YJS-070",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.033  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    12030          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT YELLOW L2140 HD PASTE")
                    );
            // 970-CJS-6863 and 970-CJS-6889 share chsg 1.019. Ids from here step by five up to
            // 7M368 at 13656.
            AddIngredient("970-CJS-6863",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.019  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    13631          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "VM like UV Clear LG")
                    );
            // Same chsg and group as 970-CJS-6863, though the key numbers (6863 and 6889) are not
            // adjacent.
            AddIngredient("970-CJS-6889",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.019  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    13636          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV LG")
                    );
            // Solvent with ColorGroup.Clear at chsg 0.95. 8H214 is also Solvent, while 8HE01 is
            // Matting.
            AddIngredient("8H282",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.95  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    13641          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BYK-358 N")
                    );
            // Matting entries carry svp 0.15 where almost every other entry has 0. The one other
            // exception is 50-CJS-350, which has 0.1.
            AddIngredient("6S085",
                new IngredientInfo(
                    IngredientType.Matting,
                    2.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    13646          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "NIPSIL E-220A")
                    );
            // Solvent at chsg 0.91. The 2A prefix does not tie it to the 5A Aluminum codes, since
            // type comes only from the first argument.
            AddIngredient("2A462",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.91  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    13651          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "TECHNICAL RESIN A-308")
                    );
            // First Prereactive entry. Every Prereactive entry in this method uses
            // ColorGroup.Clear and svp 0.
            AddIngredient("7M368",
                new IngredientInfo(
                    IngredientType.Prereactive,
                    0.92  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    13656          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "RAC SR-100")
                    );
            // Id 13760 jumps from 13656. By description, 970-CJS-6864 and 970-CJS-6888 are the HG
            // counterparts of 970-CJS-6863 and 970-CJS-6889. They have chsg 1.01, against 1.019
            // for the LG pair.
            AddIngredient("970-CJS-6864",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    13760          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "VM like UV Clear HG")
                    );
            // HG counterpart of 970-CJS-6889, with id 13765.
            AddIngredient("970-CJS-6888",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    13765          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV HG")
                    );
            // 970-CJS-6603 (HG, chsg 0.96) and 970-CJS-6604 (matt, chsg 0.979) form a pair by
            // description, with ids 13780 and 13785.
            AddIngredient("970-CJS-6603",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.96  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    13780          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV Silky Soft HG Clear")
                    );
            // chsg 0.979 is given to three decimals. The next AddIngredient id jumps to 15069,
            // used by 901-RJS-018.
            AddIngredient("970-CJS-6604",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.979  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    13785          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV Silky Soft Matt Clear")
                    );
            // 901-RJS-018 and P901-RJS-018 have the same description but are separate keys with
            // different ids and chsg values (1.0 and 0.96).
            AddIngredient("901-RJS-018",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15069          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT RED A2B PASTE")
                    );
            // Id 15129 sits between 5UE93 (15124) and 5X888 (15134), which are in both subsets.
            // 5XP59 is in neither.
            AddIngredient("5XP59",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.01  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15129          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BAOHUI RED 689-1 nanometer Paste")
                    );
            // Start of an AddIngredient run whose ids step by five from 15139 to 15234
            // (970M-CJS-6252), twenty entries in all.
            AddIngredient("50-CJS-10170",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.96  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15139          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "25% M345 Solution(In EAC)")
                    );
            // Its description resembles that of 50-CJS-10149, but it has a separate key, id and
            // chsg (0.98 against 0.97).
            AddIngredient("50-CJS-2255",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15144          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT Intermediate Clear")
                    );
            // The leading W is part of the key. 970-CJS-277 a few entries below shares the numeric
            // suffix 277 but is a separate entry.
            AddIngredient("W824-CJS-277",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.96  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15149          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "NU24-COAT HIGH GLOSS CLEAR")
                    );
            // The only 824 key without a letter prefix. W824-CJS-277 is the other 824 code.
            AddIngredient("824-CJS-655",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.02  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15154          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UA-COAT MATT CLEAR")
                    );
            // This key ends at 662 and is a different string from the four-digit 970-CJS-66xx keys
            // (6601, 6603, 6604, 6633, 6634).
            AddIngredient("970-CJS-662",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.99  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15159          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV HG CLEAR")
                    );
            // chsg 0.98. By description, 970-CJS-288 next is its matt counterpart, with chsg 1.05.
            AddIngredient("970-CJS-277",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15164          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "TM UV CLEAR OV4")
                    );
            // Matt counterpart of 970-CJS-277 by description, with chsg 1.05 against 0.98.
            AddIngredient("970-CJS-288",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.05  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15169          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "OV4 TM UV MATT CLEAR")
                    );
            // The (R) suffix is part of the key, and its Toners constant turns the parentheses
            // into underscores (_970_CJS_552_R_). 970-CJS-10134 later has the same description
            // with chsg 1.04 instead of 1.0.
            AddIngredient("970-CJS-552(R)",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15174          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "KB UV LG Clear")
                    );
            // Same description as 970-CJS-10135, with chsg 0.98 against 0.95.
            AddIngredient("970-CJS-10148",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15179          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "KB UV HG Clear")
                    );
            // Its description is a code string with a P prefix rather than text. No key with that
            // P prefix is registered in this method.
            AddIngredient("822-CJS-11635",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15184          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "P822-CJS-11635")
                    );
            // First of four entries up to 822-CJS-12559N whose descriptions share one leading
            // word. Their chsg values range from 0.94 to 1.02.
            AddIngredient("822-CJS-11649",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.98  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15189          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Duraflex MG Clear")
                    );
            // chsg is 0.94 here against 1.02 for 822-CJS-13231 under the same description.
            AddIngredient("822-CJS-12308",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.94  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15194          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Duraflex LG")
                    );
            // Repeats the description of 822-CJS-12308. Keys do not follow id order here: 13231
            // gets 15199 before 12559N gets 15204.
            AddIngredient("822-CJS-13231",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.02  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15199          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Duraflex LG")
                    );
            // The trailing N is part of the key and of the constant _822_CJS_12559N.
            AddIngredient("822-CJS-12559N",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15204          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Duraflex Clear 5.5")
                    );
            // Shares its description with 970-CJS-552(R). 970-CJS-10134 and 970-CJS-10135 pair up
            // as LG and HG, with chsg 1.04 and 0.95.
            AddIngredient("970-CJS-10134",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.04  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15209          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "KB UV LG Clear")
                    );
            // HG partner of 970-CJS-10134. Its description is also used by 970-CJS-10148.
            AddIngredient("970-CJS-10135",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.95  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15214          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "KB UV HG Clear")
                    );
            // The (J) suffix is part of the key, as in the PDS5 codes, and the constant is
            // _822_CJS_723_J_. The key is unrelated to H822N-CJS-724.
            AddIngredient("822-CJS-723(J)",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15219          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "JEDA FLEXIBLE VELVET")
                    );
            // Also ends in (J), with chsg 1.0 and ColorGroup.Clear like 822-CJS-723(J) just above.
            AddIngredient("822-CJS-1580(J)",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15224          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Soft Feel LV TC")
                    );
            // 970M-CJS-6251 (LG, chsg 0.97) and 970M-CJS-6252 (MG, chsg 0.94) are the only keys
            // with the 970M prefix.
            AddIngredient("970M-CJS-6251",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.97  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15229          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ANTI STAIN UV LG")
                    );
            // MG partner of 970M-CJS-6251. Id 15234 ends the five-step run, and ids 15239 to 15269
            // belong to UpdateIngredient Aluminum entries.
            AddIngredient("970M-CJS-6252",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.94  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15234          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ANTI STAIN UV MG")
                    );
            // chsg 1.03 is the lowest among the AddIngredient Aluminum entries. 5A322 and 5AD18
            // take 15274 and 15279, between 5AD83 (15269) and 5AA16 (15284), which are P901 LG SE
            // members; these two are not.
            AddIngredient("5A322",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.03  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15274          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "METALURE L-55700")
                    );
            // A different key from 5AC18, the UpdateIngredient entry that is a P901 LG SE member,
            // though both have chsg 1.6.
            AddIngredient("5AD18",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.6  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15279          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINIUM PASTE CF-290N")
                    );
            // chsg 1.93 is second only to 5AE60 among Aluminum entries. Id 15294 lies between
            // 5AD28 (15289) and 5AD50 (15299), both P901 LG SE members.
            AddIngredient("5AC83",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.93  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15294          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "STAPA IL HYDROLAN S 1100 ALUMINIUM PASTE")
                    );
            // Id 15354 lies between 5A325 (15349) and 5AD62 (15359). Its description resembles
            // those of 5A324 and 5A325, which are in P901 LG SE while this key is not.
            AddIngredient("5A876",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.65  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15354          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "STAPA IL HYDROLAN 214 NO.55900/G")
                    );
            // Id 15399 lies between 5P652 (15394) and 5P489 (15404), both P901 LG SE members; this
            // key is not one.
            AddIngredient("5P474",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.0  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15399          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "REFLEX FINE WHITE R-900D")
                    );
            // Purple Mica with chsg 3.2. 5P552 and 5P619 take 15444 and 15449, between 5P757 and
            // 5P698 in the UpdateIngredient block.
            AddIngredient("5P552",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    15444          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Iriodin 97219 Ultra Rutile Lilac PearlSW")
                    );
            // Blue Mica with chsg 3.35, outside both subsets.
            AddIngredient("5P619",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.35  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    15449          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PYRISMA T40-27 SW INDIGO")
                    );
            // 5P329 and 5P330 are adjacent codes but unrelated entries. This one is Green with
            // chsg 3.5, 5P330 is Gray with 2.9, and only 5P330 is in P901 LG SE.
            AddIngredient("5P329",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.5  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    15464          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 97235ULTRA RUTILE GREEN PEARL SW")
                    );
            // Registered as Mica despite its 5A code, with chsg 3.6. Unlike the 5A676 to 5AB92
            // Mica keys, it is not in P901 LG SE.
            AddIngredient("5A746",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.6  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    15469          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XIRALLIC T60-25 SW COSMIC TURQUOISE")
                    );
            // Id 15494 lies between 5P280 (15489) and 5P671 (15499). The neighbouring codes 5P701
            // and 5P702 are subset members, but this key is not.
            AddIngredient("5P700",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    15494          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD300 PEARLESCENT GOLD")
                    );
            // Red Mica with chsg 3.5, the same as 5P014, whose description differs only in its
            // last letters.
            AddIngredient("5P439",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.5  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15519          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9524 RED SATIN SW")
                    );
            // Its description matches 5P009's except for the final suffix, but chsg is 3.2 here
            // and 3.3 there.
            AddIngredient("5P350",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15524          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9504 RED SW")
                    );
            // Its description matches 5P023's except for the suffix, with the same chsg of 3.2.
            // The two have separate keys and ids.
            AddIngredient("5P349",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15544          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9502 RED-BROWN SW")
                    );
            // The only Mica entry with ColorGroup.Clear; every other Mica entry names a color.
            AddIngredient("5P941",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15564          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "COLOUR SERIES FWD 422B")
                    );
            // The only key starting with T. Id 15589 follows 5P782 (15584), and 50-XSG-285
            // continues the AddIngredient ids at 15594.
            AddIngredient("T003362",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.25  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    15589          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CHAOS SUPER BLACK PEARL C-119S")
                    );
            // 50-XSG-285 has the same description and chsg as 50-XS-285 but a different key, color
            // group and id.
            AddIngredient("50-XSG-285",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.89  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15594          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CATALYST No. 1")
                    );
            // Solvent at chsg 0.99. The 1P prefix does not tie it to the 5P Mica codes.
            AddIngredient("1P283",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.99  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15599          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "7770 resin")
                    );
            // This is the only entry that uses IngredientType.Thinner; the other thinners in this
            // file are IngredientType.Solvent.
            AddIngredient("7E021",
                new IngredientInfo(
                    IngredientType.Thinner,
                    0.869  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15604          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ISOPROPYL ACETATE")
                    );
            // The first 480 thinners use ColorGroup.None, but the 480 thinners from here on use
            // ColorGroup.Clear.
            AddIngredient("480-XJS-10184",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.88  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15609          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "THINNER 10184")
                    );
            // 822-JJS-10362 and 822-JJS-11575 share chsg 1.01. W822-JJS-972 is the third JJS key
            // and carries a W prefix.
            AddIngredient("822-JJS-10362",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15614          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HARDENER 10362")
                    );
            // Same type, chsg and color group as 822-JJS-10362.
            AddIngredient("822-JJS-11575",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15619          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Hardener 11575")
                    );
            // chsg 0.88, the same as 480-XJS-10184 and 480-XJS-1344K.
            AddIngredient("480-XJS-847",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.88  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15624          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "THINNER 847")
                    );
            // The W prefix is part of the key; chsg 0.91.
            AddIngredient("W822-JJS-972",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.91  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15629          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HARDENER 972")
                    );
            // chsg 0.89. Ids keep stepping by five through this run, at 15634 here.
            AddIngredient("480-XJS-196",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.89  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15634          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "G-COAT THINNER 196")
                    );
            // 7E002, 7E003 and 7E021 are separate keys with different settings. 7E002 is a Solvent
            // with Clear, 7E003 is a Solvent with None in the UpdateIngredient block, and 7E021 is
            // the Thinner.
            AddIngredient("7E002",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.9  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15639          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "solvent")
                    );
            // The only Q-prefixed key. Its chsg of 0.83 matches 480-XJS-1388.
            AddIngredient("Q480-XJS-469",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.83  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15644          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "THINNER 469")
                    );
            // chsg 0.92 is the highest of the 480 thinners.
            AddIngredient("480-XJS-10329",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.92  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15649          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Thinner 10329")
                    );
            // 50-CJS-10098, 50-CJS-10149, 50-CJS-10164 and 50-CJS-10170 have distinct five-digit
            // suffixes. Of these, only 50-CJS-10164 goes through UpdateIngredient.
            AddIngredient("50-CJS-10098",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.94  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15654          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "10% PC-950-T Solution")
                    );
            // Its 6S code resembles the Matting entries 6S085 and 6S325, but it is registered as
            // Solvent with svp 0. Its chsg of 1.9 is close to their 2.0.
            AddIngredient("6S178",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.9  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15659          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ACEMATT OK 607")
                    );
            // Solvent with chsg 1.0. 8S391 and 8S115 are the two 8S keys.
            AddIngredient("8S391",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15664          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BYK-SILCLEAN 3700")
                    );
            // Solvent with ColorGroup.Clear, like the other entries in the run from 8S391 to
            // 8H214; chsg 0.92.
            AddIngredient("8S115",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.92  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15669          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BYK-370")
                    );
            // 4W928 and 4W517 share chsg 0.9 and the 4W prefix, and both are Solvent.
            AddIngredient("4W928",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.9  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15674          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CERAMAT 258")
                    );
            // Its description repeats its own key followed by a word.
            AddIngredient("8B226",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.97  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15679          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "8B226 additive")
                    );
            // Registered as Solvent, as are most entries here that are not Tone, Aluminum, Mica or
            // Matting; chsg 1.06.
            AddIngredient("8E609",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.06  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15684          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "DISPERBYK-103/BYK-DISPERSANT-103")
                    );
            // chsg 1.01. The Matting run begins with 6S325 next.
            AddIngredient("8H214",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15689          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BYK ES-80")
                    );
            // Matting with chsg 2.0 and svp 0.15, the same values as 6S085.
            AddIngredient("6S325",
                new IngredientInfo(
                    IngredientType.Matting,
                    2.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15694          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "NIPSIL E-1011 matting agent")
                    );
            // First 6M Matting entry with chsg 1.17 and svp 0.15. The same values recur in 6M188,
            // 6M034, 6M147, 6M167, 6M187, 6M008 and 6M201.
            AddIngredient("6M013",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.17  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15699          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "SUNPMMA-S50 texture agent")
                    );
            // Its description calls it a texture agent, like 6M013, but it is registered as
            // Solvent with svp 0. It does not share the Matting entries' 0.15.
            AddIngredient("8M254",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.97  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15704          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "MITTEL 6821 texture agent")
                    );
            // Matting with chsg 1.17 and svp 0.15. Keys in the 6M group are not registered in
            // numeric order; 6M188 comes before 6M034.
            AddIngredient("6M188",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.17  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15709          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "SUNPMMA-S100")
                    );
            // Same values as 6M013 and 6M188; only key, id and description differ.
            AddIngredient("6M034",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.17  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15714          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "SUNPMMA-S250")
                    );
            // 6M017, 6M018, 6M114, 6M101 and 6M150 are Matting with chsg 0.86 and svp 0.15, with
            // ids from 15719 to 15739.
            AddIngredient("6M017",
                new IngredientInfo(
                    IngredientType.Matting,
                    0.86  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15719          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "PROPYLTEX 140S")
                    );
            // Part of the 0.86 Matting group; only key, id and description separate it from 6M017.
            AddIngredient("6M018",
                new IngredientInfo(
                    IngredientType.Matting,
                    0.86  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15724          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "PROPYLTEX 200S")
                    );
            // Same values as 6M018, and the two descriptions differ by one trailing letter.
            AddIngredient("6M114",
                new IngredientInfo(
                    IngredientType.Matting,
                    0.86  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15729          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "PROPYLTEX 200SF")
                    );
            // 6M101 is registered between 6M114 and 6M150, although its key number is lower than
            // both.
            AddIngredient("6M101",
                new IngredientInfo(
                    IngredientType.Matting,
                    0.86  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15734          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "PROPYLTEX 270S")
                    );
            // Last of the 0.86 Matting group. 50-CJS-1833 next returns to Solvent with svp 0.
            AddIngredient("6M150",
                new IngredientInfo(
                    IngredientType.Matting,
                    0.86  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15739          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "PROPYLTEX 325S")
                    );
            // chsg 1.28 is the highest among the 50-CJS Solvent keys, whose others lie between
            // 0.93 and 0.99.
            AddIngredient("50-CJS-1833",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.28  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15744          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Minex 10 Intermediate Clear")
                    );
            // Black Tone with chsg 1.1. 5XP59, 5XS38, 5XT31 and 5XT49 are 5X codes outside both
            // subsets, unlike 5X888.
            AddIngredient("5XS38",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.1  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    15749          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BLACK9520A nanometer Paste")
                    );
            // Registered as Solvent with chsg 1.028. P822-CJS-60090, with the same description, is
            // Prereactive with chsg 1.03.
            AddIngredient("822-CJS-60090",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.028  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15754          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SRP V2 PU LG")
                    );
            // Fourth key with the description "UV LG". Its chsg of 0.95 is the lowest of those
            // four.
            AddIngredient("970-CJS-7050",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.95  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15759          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV LG")
                    );
            // chsg 1.01. It is a separate key from 970-CJS-6603, 970-CJS-6604 and 970-CJS-662.
            AddIngredient("970-CJS-6601",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15764          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "LC UV Clear (LG)")
                    );
            // Solvent with chsg 1.01. 8HD60 and 8HE01 have a letter after 8H, unlike 8H214 and
            // 8H282.
            AddIngredient("8HD60",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15769          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BH-2001K")
                    );
            // 8X125, 8X152 and 8X220 are the 8X keys, all Solvent, with chsg 1.07, 1.08 and 0.82.
            AddIngredient("8X125",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.07  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15774          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XIAMETER OFS-6040 SILANE")
                    );
            // chsg 1.08, the highest of the 8X keys.
            AddIngredient("8X152",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.08  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15779          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XL-706")
                    );
            // Same chsg of 0.9 and the same 4W prefix as 4W928.
            AddIngredient("4W517",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.9  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15784          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HIGH FLAT T-10P-5")
                    );
            // chsg 0.82 is the lowest of any Solvent entry in this method.
            AddIngredient("8X220",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.82  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    15789          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "M-18")
                    );
            // Id 18965 starts a short run stepping by four up to 5P402 at 18981.
            AddIngredient("822-CJS-685",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.04  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    18965          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU FLEX 102 CLEAR")
                    );
            // Blue Mica with chsg 3.9. Among 5P-prefixed Mica only 5P910 and 5P911 (3.95) are
            // higher.
            AddIngredient("5PB01",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.9  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    18969          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ADAMAS AE-781K-OP SPLENDOR BLUE")
                    );
            // Solvent Clear with chsg 1.0. The 970-CJS 10xxx keys are 10134, 10135, 10148, 10448,
            // 10532 and 10533, and only the last two are Prereactive.
            AddIngredient("970-CJS-10448",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.0  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    18973          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "KB UV AW Clear")
                    );
            // Solvent Clear with chsg 1.02 and id 18977. Its three-digit suffix keeps it distinct
            // from the 62xx keys.
            AddIngredient("970-CJS-628",
                new IngredientInfo(
                    IngredientType.Solvent,
                    1.02  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    18977          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV COB CLEAR 5")
                    );
            // Red Mica with chsg 3.2. It ends the four-step run, and the next AddIngredient id
            // jumps to 41162.
            AddIngredient("5P402",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    18981          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PYRISMA T40-26 SW MAGENTA")
                    );
            // Matting with the same chsg 1.17 and svp 0.15 as 6M013. Ids in this group step
            // unevenly: 41162, 41164, 41173, 41182, 41184.
            AddIngredient("6M147",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.17  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    41162          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "SUNPMMA-S150")
                    );
            // Same values as 6M147, at id 41164.
            AddIngredient("6M167",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.17  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    41164          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "SUNPMMA-S200")
                    );
            // Id 41173. The keys 6M187 and 6M188 are adjacent, but the entries are registered far
            // apart.
            AddIngredient("6M187",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.17  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    41173          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "SUNPMMA-S300")
                    );
            // Lowest 6M code number, yet registered late at 41182.
            AddIngredient("6M008",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.17  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    41182          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "SUNPMMA-S400")
                    );
            // Last of the chsg 1.17 Matting entries. 970-CJS-10533 follows at 41186.
            AddIngredient("6M201",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.17  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    41184          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "SUNPMMA-S500")
                    );
            // Prereactive rather than Solvent, unlike the other 970-CJS UV clears. 970-CJS-10533
            // is LG and 970-CJS-10532 is HG, both at chsg 1.03.
            AddIngredient("970-CJS-10533",
                new IngredientInfo(
                    IngredientType.Prereactive,
                    1.03  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    41186          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV LG Clear")
                    );
            // HG partner of 970-CJS-10533 with the same chsg. It is registered after that entry
            // even though its key is lower.
            AddIngredient("970-CJS-10532",
                new IngredientInfo(
                    IngredientType.Prereactive,
                    1.03  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    41188          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "UV HG Clear")
                    );
            // 822-YJS-232, 822-AJS-186, 822-AJS-187 and 822-AJS-188 are three-digit 822 Tone keys
            // outside both subsets. The five-digit 822-AJS-11845 and 822-AJS-11846 are in P901 LG.
            AddIngredient("822-YJS-232",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.25  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    42391          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "U-COAT(U3) YELLOW OXIDE")
                    );
            // Blue Tone with chsg 1.05. 822-AJS-187 and 822-AJS-188 are Purple.
            AddIngredient("822-AJS-186",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.05  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    42399          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "U-COAT(U3)BLUE GS BASE")
                    );
            // 50-CJS-350 is registered as Matting, while 50-CSG-350, with a near-identical
            // description, is a Solvent. The two keys differ by one letter, so they are easy to
            // confuse.
            AddIngredient("50-CJS-350",
                new IngredientInfo(
                    IngredientType.Matting,
                    0.9  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42401          ,
                    false,
                    0            ,
                    0,
                    0.1           ,
                    0             ,
                    1           ,
                    "CAB 381-20 SOLUTION")
                    );
            // Purple Tone with chsg 1.03. 822-AJS-187 is registered later, at id 42667, after the
            // 5UF entries.
            AddIngredient("822-AJS-188",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.03  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    42403          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "U-COAT(U3)QUINACRIDONE VIOLET")
                    );
            // Start of the 5UF and 5UG Tone run, with ids stepping by ten from 42536 to 42656.
            // None of these keys is in a subset.
            AddIngredient("5UF84",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.07  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    42536          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PG 47F")
                    );
            // Red Tone with chsg 1.05. Most entries in this run are Red: 5UF85, 5UF89, 5UF90,
            // 5UF91, 5UF94 and 5UF98.
            AddIngredient("5UF85",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.05  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    42546          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PR 125")
                    );
            // Same chsg of 1.03 and the same Red group as 5UF90.
            AddIngredient("5UF89",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.03  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    42556          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PR 689")
                    );
            // Red Tone with chsg 1.03. The description is free text, and only the first string
            // argument identifies the entry.
            AddIngredient("5UF90",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.03  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    42566          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "P0 228F1")
                    );
            // Red Tone with chsg 1.0, the only 5UF entry with that value.
            AddIngredient("5UF91",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    42576          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PR 649")
                    );
            // The only Yellow entry in the 5UF run. Its chsg of 0.97 is the lowest in the run.
            AddIngredient("5UF92",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.97  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    42586          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PY 213")
                    );
            // Red Tone with chsg 1.02, the same as 5UF97.
            AddIngredient("5UF94",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.02  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    42596          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PR 681")
                    );
            // Purple Tone with chsg 0.99, matching 5UF98.
            AddIngredient("5UF95",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.99  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    42606          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PP 730")
                    );
            // 5UF96 and 5UF97 are the Blue entries of this run, with chsg 1.04 and 1.02.
            AddIngredient("5UF96",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.04  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    42616          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PB 733")
                    );
            // Blue Tone with chsg 1.02.
            AddIngredient("5UF97",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.02  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    42626          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PB633")
                    );
            // Red Tone with chsg 0.99.
            AddIngredient("5UF98",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.99  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    42636          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PR 659")
                    );
            // White Tone with chsg 1.05. 5UC92 is the other White entry among the 5U codes.
            AddIngredient("5UF99",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.05  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    42646          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PW 197")
                    );
            // Black Tone with chsg 1.04, and the only 5UG key. Its id 42656 ends the ten-step run.
            AddIngredient("5UG01",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.04  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    42656          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PBK 528")
                    );
            // Purple Tone with chsg 1.02, registered at id 42667, apart from 822-AJS-186 and
            // 822-AJS-188.
            AddIngredient("822-AJS-187",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.02  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    42667          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "U-COAT(U3) CARBAZOLE VIOLET")
                    );
            // White Mica with chsg 3.5. Its description is a short code rather than a name. 5PB01,
            // 5PB49 and 5PB59 are all outside the subsets.
            AddIngredient("5PB59",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.5  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    42821          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "WYA01")
                    );
            // Red Mica with chsg 3.1. Its description resembles that of 5A678, which is Mica with
            // chsg 4.2 and a P901 LG SE member.
            AddIngredient("5PB49",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    42826          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "RADIANT RED XILLAMAYA F60-51 SW")
                    );
            // Its description resembles 5P644's, and both are Blue with chsg 3.15. Only 5P644 is
            // in P901 LG SE.
            AddIngredient("5P709",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.15  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    42831          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 221 WR Satin Blue")
                    );
            // White Mica with chsg 2.5, the same values as 5P874, whose description is similar.
            // Only 5P874 is a P901 LG SE member.
            AddIngredient("5P007",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.5  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    42836          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRAVAL 5311 SCENIC WHITE")
                    );
            // Aluminum with chsg 1.5. Unlike 5AG20, 5AG21, 5AG22, 5AG23 and 5AG25 (chsg 1.4), it
            // is not in P901 LG SE.
            AddIngredient("5AG49",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.5  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    42841          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINIUM PASTE TAP-5605")
                    );
            // Blue Tone with chsg 1.03, in neither subset.
            AddIngredient("5XT31",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.03  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    42846          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BLUE 736Y")
                    );
            // Black Tone with chsg given to three decimals, 1.015.
            AddIngredient("5XT49",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.015  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    42851          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BLACK 521Y-1")
                    );
            // Registered as Matting with svp 0.15, although its code follows the 8H pattern of the
            // Solvent entries 8H214, 8H282 and 8HD60.
            AddIngredient("8HE01",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.1  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42856          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "BCR 9809")
                    );
            // Matting with chsg 1.05 and svp 0.15, and the only 2Z key.
            AddIngredient("2Z054",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.05  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42861          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "Tego Addbond LTW")
                    );
            // Matting with svp 0.15, and the only 8U key.
            AddIngredient("8U244",
                new IngredientInfo(
                    IngredientType.Matting,
                    1.07  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42866          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "Tinuvin 400")
                    );
            // chsg 2.75 is the highest among the Matting entries.
            AddIngredient("6T265",
                new IngredientInfo(
                    IngredientType.Matting,
                    2.75  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42871          ,
                    false,
                    0            ,
                    0,
                    0.15           ,
                    0             ,
                    1           ,
                    "MS-2500")
                    );
            // Prereactive and the only key with the CDG infix. Its chsg of 0.92 matches 7M368.
            AddIngredient("P50-CDG-2410",
                new IngredientInfo(
                    IngredientType.Prereactive,
                    0.92  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42876          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BW Clear")
                    );
            // Prereactive counterpart by description of 822-CJS-60090 (Solvent, chsg 1.028). The P
            // prefix makes it a separate key.
            AddIngredient("P822-CJS-60090",
                new IngredientInfo(
                    IngredientType.Prereactive,
                    1.03  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42881          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SRP V2 PU LG")
                    );
            // HG partner of P822-CJS-60090 by description, with chsg 0.99. No unprefixed
            // 822-CJS-60091 key is registered.
            AddIngredient("P822-CJS-60091",
                new IngredientInfo(
                    IngredientType.Prereactive,
                    0.99  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42886          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SRP V2 PU HG")
                    );
            // The LM suffix is part of the key. This entry and P970-CJS-7157LM are HG and LG by
            // description, with the same chsg of 1.01.
            AddIngredient("P970-CJS-7156LM",
                new IngredientInfo(
                    IngredientType.Prereactive,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42891          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XM C3C UV HG")
                    );
            // LG partner of P970-CJS-7156LM, with id 42896.
            AddIngredient("P970-CJS-7157LM",
                new IngredientInfo(
                    IngredientType.Prereactive,
                    1.01  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42896          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XM C3C UV LG")
                    );
            // Last AddIngredient entry. Its id, 42901, is the highest in the method.
            AddIngredient("P822-CJS-60576",
                new IngredientInfo(
                    IngredientType.Prereactive,
                    0.95  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    42901          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU SF HG CLEAR")
                    );
            // From here on, entries go through UpdateIngredient rather than AddIngredient. These
            // keys are the ones the subsets below refer to, apart from the PDS5Z/PDS5T range
            // bounds, which are also keys in this block.
            UpdateIngredient("7E003",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.88  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10853          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BUTYL ACETATE")
                    );
            // Like 7E003 above, this key is listed in neither subset. Its id 10856 fills the gap
            // between 50-CJS-10149 (10855) and 50-CJS-1818 (10857) in the AddIngredient run.
            UpdateIngredient("50-CJS-10164",
                new IngredientInfo(
                    IngredientType.Solvent,
                    0.96  ,
                    ColorGroup.Clear,
                    Availability.AvailableInFormulationSection  ,
                    10856          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BW 2K Basecoat clear")
                    );
            // First of the PDS5 entries in P901 LG. Their ids, 10889 to 10907, interleave with
            // AddIngredient PDS5 keys that are not in the subset.
            UpdateIngredient("PDS5B-02050(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    10889          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB DEEP BLUE DISP.")
                    );
            // Blue Tone with chsg 0.97. It is one of two PDS5B 020xx keys, and both are in P901
            // LG.
            UpdateIngredient("PDS5B-02051(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.97  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    10890          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB BLUE DISP")
                    );
            // Purple Tone with chsg 0.95. PDS5D-02066(J), added earlier, has the same values but
            // is not in the subset.
            UpdateIngredient("PDS5D-02061(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    10891          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB SUNFAST VIOLET 19 DISPERSION")
                    );
            // Same type, chsg and group as PDS5D-02061(J) and PDS5D-02066(J). Of the three, only
            // 02061 and 02065 are subset members.
            UpdateIngredient("PDS5D-02065(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    10892          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB Violet Dispersion")
                    );
            // First of four Yellow PDS5G keys with consecutive ids 10894 to 10897. Their chsg
            // varies from 0.96 to 1.12.
            UpdateIngredient("PDS5G-02031(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.96  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    10894          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB BRIGHT YELLOW DISP")
                    );
            // Yellow Tone with chsg given to three decimals, 0.964.
            UpdateIngredient("PDS5G-02032(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.964  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    10895          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB YELLOW DISPERSION")
                    );
            // chsg 1.12, the highest of the PDS5G 020xx entries.
            UpdateIngredient("PDS5G-02035(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.12  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    10896          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB YELLOW OXIDE DISPERSION")
                    );
            // chsg 1.062 at id 10897. The PDS5R entries continue at 10898.
            UpdateIngredient("PDS5G-02039(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.062  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    10897          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB L1820 YELLOW DISPERSION")
                    );
            // Red Tone with chsg 0.95. This entry and the next take 10898 and 10899, then
            // PDS5R-02015(J) and PDS5R-02016(J) in the AddIngredient block take 10900 and 10901.
            UpdateIngredient("PDS5R-02011(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10898          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB BRIGHT RED DISP")
                    );
            // Same values as PDS5R-02011(J) apart from key, id and description.
            UpdateIngredient("PDS5R-02012(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10899          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB Deep Red Disp")
                    );
            // chsg 0.96 makes it the only PDS5R 020xx subset member not at 0.95.
            UpdateIngredient("PDS5R-02017(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.96  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10902          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB PINK-E DISPERSION")
                    );
            // Id 10903. PDS5R-02062(J) and PDS5R-02063(J), added earlier, take 10904 and 10905 and
            // are not subset members.
            UpdateIngredient("PDS5R-02018(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10903          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB Cromophtal Red Dispersion")
                    );
            // The only PDS5S key and the only Orange PDS5 entry.
            UpdateIngredient("PDS5S-02021(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.97  ,
                    ColorGroup.Orange,
                    Availability.AvailableInFormulationSection  ,
                    10906          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB ORANGE DISPERSION")
                    );
            // Upper bound of the index range in both subsets and also a P901 LG member. Its chsg
            // of 1.45 matches PDS5B-01119(J).
            UpdateIngredient("PDS5T-02005(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.45  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    10907          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB WHITE DISP")
                    );
            // From here through 5UE91 the 5U keys are members of both P901 LG and P901 LG SE.
            UpdateIngredient("5UD05",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.99  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    10908          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BLACK 8520 Nano Paste")
                    );
            // Green Tone, and the only Green entry among the Tone members of P901 LG.
            UpdateIngredient("5UD02",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.02  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    10910          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "GREEN 847 Nano Paste")
                    );
            // Orange Tone with chsg 0.96. Together with PDS5S-02021(J), one of the two Orange
            // entries in P901 LG.
            UpdateIngredient("5UD01",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.96  ,
                    ColorGroup.Orange,
                    Availability.AvailableInFormulationSection  ,
                    10911          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ORANGE 8228 Nano Paste")
                    );
            // Purple Tone with chsg 0.96 at id 10912. 5UC96, added earlier and not a subset
            // member, takes 10913.
            UpdateIngredient("5UC99",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.96  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    10912          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PURPLE 8730 Nano Paste")
                    );
            // Red Tone with chsg 0.95. 5UC95, 5UC98 and 5UC94 have consecutive ids 10914 to 10916.
            UpdateIngredient("5UC95",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10914          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "RED 8659 Nano Paste")
                    );
            // Red Tone with chsg 1.0, in both subsets.
            UpdateIngredient("5UC98",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10915          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "RED 8681 Nano Paste")
                    );
            // Red Tone with chsg 0.97. 5UC92, added earlier and not a subset member, takes the
            // next id, 10917.
            UpdateIngredient("5UC94",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.97  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10916          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "RED 8125 Nano Paste")
                    );
            // Yellow Tone with chsg 1.01. 5UC90 (id 10919) follows in the AddIngredient block.
            UpdateIngredient("5UC91",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.01  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    10918          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "YELLOW 8213 Nano Paste")
                    );
            // Blue Tone with chsg 1.1. Ids 10920 and 10921 run through 5UE91, and then 5A056 takes
            // 10922.
            UpdateIngredient("5UD04",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.1  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    10920          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "BLUE 8633 Nano Paste")
                    );
            // Red Tone with chsg 1.13, the same as 5UE93; both keys are in both subsets.
            UpdateIngredient("5UE91",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.13  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10921          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "RED 1079F Nano Paste")
                    );
            // First Aluminum key listed in P901 LG SE. Every Aluminum member of that subset is
            // registered here with UpdateIngredient.
            UpdateIngredient("5A056",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.59  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10922          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "AN-0620N")
                    );
            // chsg 1.46. Id 10927 fills the gap between 5A205 (10926) and 5A285 (10928) in the
            // AddIngredient run.
            UpdateIngredient("5A220",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.46  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10927          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Dongliang Premier AS-2319")
                    );
            // Start of the UpdateIngredient Aluminum run 10934 to 10942, all in P901 LG SE; chsg
            // 1.6.
            UpdateIngredient("5A582",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.6  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10934          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "LX-9808")
                    );
            // Aluminum with chsg 1.58, a P901 LG SE member.
            UpdateIngredient("5A803",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.58  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10935          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINUM PASTE LX-337S")
                    );
            // Aluminum with chsg 1.68, a P901 LG SE member at id 10936.
            UpdateIngredient("5A847",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.68  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10936          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "LX-9806")
                    );
            // Aluminum with chsg 1.6, a P901 LG SE member.
            UpdateIngredient("5AB21",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.6  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10937          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "LX-6216SA")
                    );
            // Aluminum with chsg 1.2, a P901 LG SE member.
            UpdateIngredient("5AB55",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.2  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10938          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "D462 BL")
                    );
            // Aluminum with chsg 1.43, a P901 LG SE member. It is a separate key from 5AB55 and
            // 5AB69.
            UpdateIngredient("5AB58",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.43  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10939          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Dongliang ES-1008")
                    );
            // Aluminum with chsg 1.6, a P901 LG SE member. 5AD18, added earlier, is a different
            // key with the same chsg.
            UpdateIngredient("5AC18",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.6  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10940          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "LX-60075")
                    );
            // Aluminum with chsg 1.04, a P901 LG SE member.
            UpdateIngredient("5AC65",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.04  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10941          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "DECOMET 2104/10")
                    );
            // chsg 0.9 is the lowest of any Aluminum entry in this method.
            UpdateIngredient("5AC80",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.9  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10942          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "METALURE L-51007 MA")
                    );
            // Aluminum with chsg 1.6. Id 10947 follows 5AD53 (10946) in the AddIngredient block.
            UpdateIngredient("5AD71",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.6  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10947          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FD-5060")
                    );
            // Aluminum with chsg 1.0, a P901 LG SE member.
            UpdateIngredient("5AD78",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.0  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10948          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "DECOMET 2008 07/10 C0")
                    );
            // chsg 1.74 is the highest among the Aluminum members of P901 LG SE.
            UpdateIngredient("5AE12",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.74  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10949          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SILBERLINE SFB-9012")
                    );
            // Aluminum with chsg 1.44, a P901 LG SE member. 5AE60 (AddIngredient, 10951) follows.
            UpdateIngredient("5AE19",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.44  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10950          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINUM PASTE PR-9866G")
                    );
            // Aluminum with chsg 1.42, a P901 LG SE member.
            UpdateIngredient("5AE62",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.42  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10952          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XY-1002")
                    );
            // Aluminum with chsg 1.4, the last of this run at 10953. The Mica entries that follow
            // also use 5A codes.
            UpdateIngredient("5AE75",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.4  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    10953          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINIUM PIGMENT PASTE JS-866")
                    );
            // Some codes with an A in them (5A676 and others) are registered as Mica, not
            // Aluminum. Go by the type argument, not the code.
            UpdateIngredient("5A676",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.9  ,
                    ColorGroup.Gray,
                    Availability.AvailableInFormulationSection  ,
                    10959          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XIRALLIC T60-10 SW CRYSTAL SILVER")
                    );
            // Yellow Mica with chsg 4.0 at id 10960.
            UpdateIngredient("5A677",
                new IngredientInfo(
                    IngredientType.Mica,
                    4.0  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    10960          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XIRALLIC T60-20 SW SUNBEAM GOLD")
                    );
            // chsg 4.2 is the highest of any entry in this method.
            UpdateIngredient("5A678",
                new IngredientInfo(
                    IngredientType.Mica,
                    4.2  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    10961          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XIRALLIC F60-51 SW RADIANT RED")
                    );
            // Brown Mica with chsg 4.1 at id 10962. The next Mica id jumps to 11318 (5A704).
            UpdateIngredient("5A692",
                new IngredientInfo(
                    IngredientType.Mica,
                    4.1  ,
                    ColorGroup.Brown,
                    Availability.AvailableInFormulationSection  ,
                    10962          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XIRALLIC F60-50 SW FIRESIDE COPPER")
                    );
            // This entry's chsg of 1.46 is far below the roughly 3.8–4.2 of the other Mica entries
            // in this group.
            UpdateIngredient("5A704",
                new IngredientInfo(
                    IngredientType.Mica,
                    1.46  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    11318          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XIRALLIC T60-23 SW GALAXY BLUE")
                    );
            // Green Mica with chsg 4.0. Ids 11318 to 11321 run without a gap through 5AB92.
            UpdateIngredient("5A731",
                new IngredientInfo(
                    IngredientType.Mica,
                    4.0  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    11319          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XIRALLIC T60-24 SW STELLAR GREEN")
                    );
            // Red Mica with chsg 3.9, a P901 LG SE member.
            UpdateIngredient("5A798",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.9  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11320          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XIRALLIC T60-21 SW SOLARIS RED")
                    );
            // Gray Mica with chsg 3.8, the last 5A-coded Mica member of P901 LG SE.
            UpdateIngredient("5AB92",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.8  ,
                    ColorGroup.Gray,
                    Availability.AvailableInFormulationSection  ,
                    11321          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "XIRALLIC T61-10 WNT MICRO SILVER")
                    );
            // Red Mica with chsg 3.5. Id 11324 fills the gap between 5P010 and 5P022 from the
            // AddIngredient block.
            UpdateIngredient("5P014",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.5  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11324          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9524 RED SATIN WR")
                    );
            // White Mica with chsg 3.0. Id 11327 lies between 5P023 and 5P027.
            UpdateIngredient("5P024",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.0  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11327          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9103 STERLING SILVER WR")
                    );
            // Yellow Mica with chsg 3.2. 5P059 and 5P084 take 11378 and 11379, between 5P058 and
            // 5P085.
            UpdateIngredient("5P059",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    11378          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9303 ROYAL GOLD WR")
                    );
            // Yellow Mica with chsg 3.3, a P901 LG SE member.
            UpdateIngredient("5P084",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.3  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    11379          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9323 ROYAL GOLD SATIN WR")
                    );
            // Brown Mica with chsg 3.2. 5P101 and 5P102 (AddIngredient) take the ids just before
            // it, 11382 and 11383.
            UpdateIngredient("5P103",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Brown,
                    Availability.AvailableInFormulationSection  ,
                    11384          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9217 RUTILE COPPER PEARL WR")
                    );
            // White Mica with chsg 3.1 at id 11385. 5P190 (AddIngredient) follows at 11386.
            UpdateIngredient("5P178",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11385          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9119 POLAR WHITE WR")
                    );
            // Black Mica with chsg given to three decimals, 3.592.
            UpdateIngredient("5P214",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.592  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    11388          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Iriodin 600 Black MICA")
                    );
            // Blue Mica with chsg 3.25, a P901 LG SE member.
            UpdateIngredient("5P216",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.25  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    11389          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Pyrisma T40-23 SW Blue")
                    );
            // Gray Mica with chsg 2.9, the same chsg and group as 5P246, which is not a P901 LG SE
            // member.
            UpdateIngredient("5P330",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.9  ,
                    ColorGroup.Gray,
                    Availability.AvailableInFormulationSection  ,
                    11391          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9602 SW SILVER-GREY")
                    );
            // White Mica with chsg 2.9. Start of the P901 LG SE run with consecutive ids 11393 to
            // 11400.
            UpdateIngredient("5P512",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.9  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11393          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Reflex Ultra Silk R-900M")
                    );
            // The only entry in this method with ColorGroup.Turquoise.
            UpdateIngredient("5P618",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.15  ,
                    ColorGroup.Turquoise,
                    Availability.AvailableInFormulationSection  ,
                    11394          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PYRISMA T40-25 SW TURQUOISE")
                    );
            // Blue Mica with chsg 3.15. 5P709, added earlier with matching values, is not in P901
            // LG SE.
            UpdateIngredient("5P644",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.15  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    11395          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD221 Satin Blue")
                    );
            // Yellow Mica with chsg 3.05.
            UpdateIngredient("5P645",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    11396          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD201 Satin Gold")
                    );
            // Gray Mica with chsg 3.0.
            UpdateIngredient("5P646",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.0  ,
                    ColorGroup.Gray,
                    Availability.AvailableInFormulationSection  ,
                    11397          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD111 Satin Silver")
                    );
            // 5P653 and 5P654 are both Black Mica with chsg 2.95 and consecutive ids 11398 and
            // 11399.
            UpdateIngredient("5P653",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.95  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    11398          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD401 Shiny Black")
                    );
            // Same values as 5P653 apart from key, id and description.
            UpdateIngredient("5P654",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.95  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    11399          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD402 Silver Black")
                    );
            // White Mica with chsg 3.0. Its id 11400 precedes 5P665 (AddIngredient, 11401).
            UpdateIngredient("5P655",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.0  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11400          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD121 Lustrous Satin")
                    );
            // Brown Mica with chsg 2.9 at id 11402.
            UpdateIngredient("5P666",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.9  ,
                    ColorGroup.Brown,
                    Availability.AvailableInFormulationSection  ,
                    11402          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 502 Red Brown")
                    );
            // Same values as 5P655 apart from key, id and description.
            UpdateIngredient("5P667",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.0  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11403          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 121 WR Shiny Satin")
                    );
            // Blue Mica with chsg 3.1.
            UpdateIngredient("5P673",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    11404          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD225 Pearlescent Blue")
                    );
            // Yellow Mica with chsg 2.95.
            UpdateIngredient("5P675",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.95  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    11405          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD205 Pearlescent Pearl")
                    );
            // 5P676 and 5P688 are both Red Mica with chsg 3.05 and consecutive ids 11406 and
            // 11407.
            UpdateIngredient("5P676",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11406          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD211 Satin Red")
                    );
            // Same values as 5P676 apart from key, id and description.
            UpdateIngredient("5P688",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11407          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 211 WR Satin Red")
                    );
            // Red Mica with chsg 2.95.
            UpdateIngredient("5P697",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.95  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11408          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 215 Pearlescent Red")
                    );
            // Purple Mica with chsg 3.05. 5P831 has the same values.
            UpdateIngredient("5P708",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    11409          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 219 WR Pearl Purple")
                    );
            // Blue Mica with chsg 3.05.
            UpdateIngredient("5P711",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    11410          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 225 WR Pearl Blue")
                    );
            // Green Mica with chsg 3.15.
            UpdateIngredient("5P713",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.15  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    11411          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 235 WR Pearl Green")
                    );
            // Yellow Mica with chsg 3.05.
            UpdateIngredient("5P718",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    11412          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 308 WR Classical Gold")
                    );
            // Red Mica with chsg 2.97 at id 11413. 5P775 takes 11414 and 5P779 (AddIngredient)
            // takes 11415.
            UpdateIngredient("5P750",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.97  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11413          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 504 Wine Red")
                    );
            // White Mica with chsg 3.05.
            UpdateIngredient("5P775",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11414          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 6005 Super Glossy White")
                    );
            // White Mica with chsg 2.95. Id 11416 resumes after 5P779.
            UpdateIngredient("5P786",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.95  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11416          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "C-900S Chaos Dazzling Standard")
                    );
            // White Mica with chsg 3.05, the same as 5P775.
            UpdateIngredient("5P800",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11417          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 6003 Super Luster White")
                    );
            // Brown Mica with chsg 2.95.
            UpdateIngredient("5P806",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.95  ,
                    ColorGroup.Brown,
                    Availability.AvailableInFormulationSection  ,
                    11418          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 520 Bronze Satin")
                    );
            // Purple Mica with chsg 3.05, the same values as 5P708.
            UpdateIngredient("5P831",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    11419          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 219 Pearl Purple")
                    );
            // The only Orange Mica entry.
            UpdateIngredient("5P838",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Orange,
                    Availability.AvailableInFormulationSection  ,
                    11420          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "PYRISMA M40-58 SW AMBERCUP ORANGE")
                    );
            // White Mica with chsg 2.5, a value shared with 5P007 (AddIngredient).
            UpdateIngredient("5P874",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.5  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    11421          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "MIRAVAL 95311 WR SCENIC WHITE")
                    );
            // Red Mica with chsg 3.05.
            UpdateIngredient("5P898",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    11422          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 522 Red Brown Satin")
                    );
            // 5P910 and 5P911 are both Yellow with chsg 3.95, with consecutive ids 11423 and
            // 11424.
            UpdateIngredient("5P910",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.95  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    11423          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ME2040PS")
                    );
            // Same values as 5P910, and the last of the 114xx run.
            UpdateIngredient("5P911",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.95  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    11424          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ME2025PS")
                    );
            // Lower bound of the index range in both subsets and also a P901 LG member. Its id,
            // 12230, sits apart from the other PDS5 ids.
            UpdateIngredient("PDS5Z-02002(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.93  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    12230          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "HFB BLACK DISP.")
                    );
            // Black Tone with chsg 1.0. It starts a five-step id run from 15004 to 15134 that
            // includes the AddIngredient entries 901-RJS-018 and 5XP59.
            UpdateIngredient("PDS5Z-01131(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    15004          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2LLCP9039T BLACK PASTE")
                    );
            // Black Tone with chsg 1.02, a P901 LG member. The 822AI prefix is part of the key.
            UpdateIngredient("822AI-BJS-10750",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.02  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    15009          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "AI TCG BLACK PASTE")
                    );
            // Blue Tone with chsg 1.45, a P901 LG member.
            UpdateIngredient("PDS5B-01119(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.45  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    15014          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "AI TCG 2LLCP5022T BLUE PASTE")
                    );
            // Yellow Tone with chsg 1.25, a P901 LG member.
            UpdateIngredient("PDS5G-01121(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.25  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    15019          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2LLCP1032T YELLOW PASTE")
                    );
            // White Tone with chsg 1.54. Its key is one lower than 822AI-BJS-10750, yet it is
            // registered after that entry.
            UpdateIngredient("822AI-WJS-10749",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.54  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15024          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "AI TCG WHITE PASTE")
                    );
            // chsg 1.62 is the highest of any Tone entry.
            UpdateIngredient("PDS5R-01118(J)",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.62  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15029          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2LLCP3055T RED PASTE")
                    );
            // Shares its description with 822-RJS-11844, with chsg 1.0 against 0.97. Both are in
            // P901 LG.
            UpdateIngredient("822-RJS-11843",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15034          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU Red Paste")
                    );
            // Partner of 822-RJS-11843 under the same description, with chsg 0.97.
            UpdateIngredient("822-RJS-11844",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.97  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15039          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU Red Paste")
                    );
            // Purple Tone with chsg 0.98, a P901 LG member.
            UpdateIngredient("822-AJS-11845",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.98  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    15044          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU Violet Paste")
                    );
            // Blue Tone with chsg 1.0, a P901 LG member.
            UpdateIngredient("822-AJS-11846",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    15049          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "2K PU Blue Paste")
                    );
            // First of the 901 keys listed in P901 LG. The P901-prefixed keys with matching
            // descriptions from the AddIngredient block are not in the subset.
            UpdateIngredient("901-BJS-002",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.96  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    15054          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT BLACK PASTE")
                    );
            // chsg 1.53 lies between PDS5T-02005(J) at 1.45 and 822AI-WJS-10749 at 1.54 among the
            // White members of P901 LG.
            UpdateIngredient("901-WJS-075",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.53  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15059          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT TI-PURE R-960 PASTE")
                    );
            // White Tone with chsg 1.14, a P901 LG member.
            UpdateIngredient("901-WJS-071",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.14  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15064          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT UV TITAN WHITE PASTE")
                    );
            // Id 15074. The id just before it, 15069, belongs to 901-RJS-018 from the
            // AddIngredient block, which is not in the subset.
            UpdateIngredient("901-RJS-013",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15074          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT RED C PASTE")
                    );
            // The only Magenta entry among the P901 LG members.
            UpdateIngredient("901-RJS-062",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.99  ,
                    ColorGroup.Magenta,
                    Availability.AvailableInFormulationSection  ,
                    15079          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT MAGENTA R PASTE")
                    );
            // Blue Tone with chsg 1.0, a P901 LG member.
            UpdateIngredient("901-AJS-007",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.0  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    15084          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT BLUE 15:2 PASTE")
                    );
            // Purple Tone with chsg 0.97, a P901 LG member.
            UpdateIngredient("901-AJS-072",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.97  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    15089          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT VIOLET B PASTE")
                    );
            // Yellow Tone with chsg 1.2, a P901 LG member.
            UpdateIngredient("901-YJS-035",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.2  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    15094          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT YELLOW IRON OXIDE PASTE")
                    );
            // Yellow Tone with chsg 1.02, the last 901 key in P901 LG.
            UpdateIngredient("901-YJS-011",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.02  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    15099          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ECO-COAT YELLOW H4G PASTE")
                    );
            // 50-BJS-10151 and 50-BJS-10095 are Black Tone members of P901 LG, with chsg 0.96 and
            // 1.01.
            UpdateIngredient("50-BJS-10151",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.96  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    15104          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "GU BLACK BASE")
                    );
            // Registered after 50-BJS-10151 even though its key is lower.
            UpdateIngredient("50-BJS-10095",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.01  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    15109          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "GU BLACK PASTE")
                    );
            // 50-RJS-10154 and 50-RJS-10155 share their description, chsg 0.98 and color group;
            // only key and id differ.
            UpdateIngredient("50-RJS-10154",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.98  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15114          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "GU Red Paste")
                    );
            // Twin of 50-RJS-10154, at id 15119.
            UpdateIngredient("50-RJS-10155",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.98  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15119          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "GU Red Paste")
                    );
            // In both subsets at id 15124. 5XP59 (AddIngredient, not a member) takes 15129 before
            // 5X888.
            UpdateIngredient("5UE93",
                new IngredientInfo(
                    IngredientType.Tone,
                    1.13  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15124          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "RED10669F nanometer Paste")
                    );
            // White Tone in both subsets, and the only 5X key that is a subset member.
            UpdateIngredient("5X888",
                new IngredientInfo(
                    IngredientType.Tone,
                    0.95  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15134          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "NSP-CZ 051(D) WHITE nanometer Paste")
                    );
            // Start of the P901 LG SE Aluminum run 15239 to 15269, which continues after
            // 970M-CJS-6252 (15234).
            UpdateIngredient("5A242",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.42  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15239          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Aluminum Slurry 108")
                    );
            // Aluminum with chsg 1.16, a P901 LG SE member.
            UpdateIngredient("5A861",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.16  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15244          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "LX-8528S")
                    );
            // Aluminum with chsg 1.4, a P901 LG SE member.
            UpdateIngredient("5AD20",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.4  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15249          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINIUM PASTE STAPA ZP 10778")
                    );
            // Aluminum with chsg 1.2, like 5AB55 and 5AD83.
            UpdateIngredient("5AC41",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.2  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15254          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINUM PASTE D451 RE")
                    );
            // Aluminum with chsg 1.15, a P901 LG SE member.
            UpdateIngredient("5AB69",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.15  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15259          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "D111RE ALUMINUM PASTE")
                    );
            // Aluminum with chsg 1.3, a P901 LG SE member.
            UpdateIngredient("5AF40",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.3  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15264          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINIUM PASTE D851 BL")
                    );
            // Aluminum with chsg 1.2 at id 15269. 5A322 and 5AD18 (AddIngredient, not in P901 LG
            // SE) take 15274 and 15279.
            UpdateIngredient("5AD83",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.2  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15269          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "ALUMINIUM PASTE D452BL")
                    );
            // chsg 0.96 is the second lowest of the Aluminum entries, after 5AC80.
            UpdateIngredient("5AA16",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.96  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15284          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "STARBRITE 6108EAC ALUMINUM DISPERSION")
                    );
            // Aluminum with chsg 1.0. 5AC83 (AddIngredient) takes the next id, 15294.
            UpdateIngredient("5AD28",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.0  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15289          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "DECOMET VP/13187")
                    );
            // Aluminum with chsg 1.45, shared with 5AD38, 5AD21, 5AD62 and 5AD68.
            UpdateIngredient("5AD50",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.45  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15299          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SBC AQ J9070 B5A")
                    );
            // Aluminum with chsg 1.4, a P901 LG SE member.
            UpdateIngredient("5A033",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.4  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15304          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "STAPA IL HYDROLAN 2197")
                    );
            // Aluminum with chsg 1.58, like 5A803.
            UpdateIngredient("5AF16",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.58  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15309          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "LX-9808A ALUMINIUM PASTE")
                    );
            // 5AF32, 5AF31, 5AF76 and 5AF62 all have chsg 1.3, as does 5AF40.
            UpdateIngredient("5AF32",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.3  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15314          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "AN-0931SE ALUMINUM PIGMENT")
                    );
            // Registered after 5AF32 even though its key is lower.
            UpdateIngredient("5AF31",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.3  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15319          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "AN-0920SE ALUMINIUM PIGMENT")
                    );
            // Aluminum with chsg 1.3, a P901 LG SE member.
            UpdateIngredient("5AF76",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.3  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15324          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SBCAQJ9010")
                    );
            // Aluminum with chsg 1.3, a P901 LG SE member.
            UpdateIngredient("5AF62",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.3  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15329          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "L90084")
                    );
            // Aluminum with chsg 1.45, a P901 LG SE member.
            UpdateIngredient("5AD38",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.45  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15334          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SBC AQ J6813 B3B")
                    );
            // Aluminum with chsg 1.7, a P901 LG SE member.
            UpdateIngredient("5A324",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.7  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15339          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "STAPA IL HYDROLAN 801 NO. 55900/G")
                    );
            // Aluminum with chsg 1.45. It is a separate key from 5AD20 and 5AD28.
            UpdateIngredient("5AD21",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.45  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15344          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SBC AQ J6820 B3B")
                    );
            // Aluminum with chsg 1.4. 5A876 (AddIngredient, not in P901 LG SE) takes the next id,
            // 15354.
            UpdateIngredient("5A325",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.4  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15349          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "STAPA IL HYDROLAN 501 NO. 55900/G")
                    );
            // Aluminum with chsg 1.45, a P901 LG SE member.
            UpdateIngredient("5AD62",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.45  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15359          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SBC AQ J6843 B3B")
                    );
            // Aluminum with chsg 1.45, the last of this run.
            UpdateIngredient("5AD68",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.45  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    15364          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "SBC AQ J 6852 B3B")
                    );
            // Start of the P901 LG SE Mica run from 15369 to 15584. It interleaves with
            // AddIngredient Mica entries that are not members.
            UpdateIngredient("5P306",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15369          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9111 RUTILE FINE SATIN SW")
                    );
            // White Mica with chsg 3.0.
            UpdateIngredient("5P407",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.0  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15374          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9119 POLAR WHITE SW")
                    );
            // Gray Mica with chsg 2.9. 5P024 has a similar description but is White with chsg 3.0.
            UpdateIngredient("5P296",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.9  ,
                    ColorGroup.Gray,
                    Availability.AvailableInFormulationSection  ,
                    15379          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9103 STERLING SILVER")
                    );
            // White Mica with chsg 3.05.
            UpdateIngredient("5P672",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15384          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD6002 SUPER BRIGHT WHITE")
                    );
            // Gray Mica with chsg 2.85.
            UpdateIngredient("5P686",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.85  ,
                    ColorGroup.Gray,
                    Availability.AvailableInFormulationSection  ,
                    15389          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD173 SERICEOUS PEARL")
                    );
            // White Mica with chsg 2.7. 5P474 (AddIngredient) takes the next id, 15399.
            UpdateIngredient("5P652",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.7  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15394          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD103 ARGENT PEARL")
                    );
            // White Mica with chsg 3.25.
            UpdateIngredient("5P489",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.25  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15404          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CHAOS RUTILE FINE WHITE C-901D")
                    );
            // White Mica with chsg 3.1. 5PA32 (AddIngredient, Black) is a different key.
            UpdateIngredient("5PA31",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15409          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CRYSTAL SLIVER WHITE SERIES KC8200K")
                    );
            // 5P989 and 5P973 share chsg 2.65; this one is Gray and the other is White.
            UpdateIngredient("5P989",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.65  ,
                    ColorGroup.Gray,
                    Availability.AvailableInFormulationSection  ,
                    15414          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "AXION RUTILE DAZZLING STANDARD AX-901K")
                    );
            // White Mica with chsg 2.65.
            UpdateIngredient("5P973",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.65  ,
                    ColorGroup.White,
                    Availability.AvailableInFormulationSection  ,
                    15419          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "AXION RUTILE SHIMMERDING WHITE AX-901B")
                    );
            // Yellow Mica with chsg 3.0.
            UpdateIngredient("5P854",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.0  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    15424          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 97205 ULTRARUTILEPLATINUMGOLD SW")
                    );
            // Red Mica with chsg 3.3.
            UpdateIngredient("5P395",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.3  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15429          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 97215 ULTRA RUTILE RED PEARL SW")
                    );
            // Yellow Mica with chsg 3.0.
            UpdateIngredient("5P442",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.0  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    15434          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 97217 ULTRA RUTILE COPPER PEARL")
                    );
            // Red Mica with chsg 2.95. 5P552 and 5P619 (AddIngredient) take the next ids, 15444
            // and 15449.
            UpdateIngredient("5P757",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.95  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15439          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 217 PEARL RED COPPER")
                    );
            // Purple Mica with chsg 3.05.
            UpdateIngredient("5P698",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    15454          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD223 SATIN PURPLE")
                    );
            // Blue Mica with chsg 3.2. 5P329 and 5A746 (AddIngredient) take the next two ids.
            UpdateIngredient("5P767",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.2  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    15459          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 97225 ULTRA RUTILE BLUE PEARL SW")
                    );
            // 5P651, 5P754 and 5P712 are Green Mica members of P901 LG SE, with chsg 3.1, 3.15 and
            // 3.15.
            UpdateIngredient("5P651",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    15474          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD231 SATIN GREEN")
                    );
            // Green Mica with chsg 3.15.
            UpdateIngredient("5P754",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.15  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    15479          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD235 PEARL GREEN")
                    );
            // Green Mica with chsg 3.15, the same as 5P754.
            UpdateIngredient("5P712",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.15  ,
                    ColorGroup.Green,
                    Availability.AvailableInFormulationSection  ,
                    15484          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 231 WR SATIN GREEN")
                    );
            // Yellow Mica with chsg 2.9. 5P700 (AddIngredient) takes 15494.
            UpdateIngredient("5P280",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.9  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    15489          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9307 STAR GOLD SW")
                    );
            // 5P671, 5P755 and 5P702 are Yellow Mica with chsg 3.05 and consecutive five-step ids.
            UpdateIngredient("5P671",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    15499          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD302 SATIN GOLD")
                    );
            // Yellow Mica with chsg 3.05.
            UpdateIngredient("5P755",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    15504          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD323 ROYAL SATIN")
                    );
            // Yellow Mica with chsg 3.05.
            UpdateIngredient("5P702",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Yellow,
                    Availability.AvailableInFormulationSection  ,
                    15509          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 303 ROYAL GOLD")
                    );
            // Red Mica with chsg 2.9. 5P439 and 5P350 (AddIngredient) take the next ids.
            UpdateIngredient("5P573",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.9  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15514          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "COLORSTREAM F10-51 LAVA RED")
                    );
            // Red Mica with chsg 3.3.
            UpdateIngredient("5P344",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.3  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15529          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9505 RED VIOLET SW")
                    );
            // Red Mica with chsg 3.05.
            UpdateIngredient("5P679",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Red,
                    Availability.AvailableInFormulationSection  ,
                    15534          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 524 WINE RED SATIN")
                    );
            // Purple Mica with chsg 3.0. 5P349 (AddIngredient) takes 15544.
            UpdateIngredient("5P773",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.0  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    15539          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 525 MAUVE SATIN")
                    );
            // Brown Mica with chsg 2.95.
            UpdateIngredient("5P772",
                new IngredientInfo(
                    IngredientType.Mica,
                    2.95  ,
                    ColorGroup.Brown,
                    Availability.AvailableInFormulationSection  ,
                    15549          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 500 BRONZE")
                    );
            // 5P701 and 5P753 are Blue Mica with chsg 3.05.
            UpdateIngredient("5P701",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    15554          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD425B GEMSTONES BLUE")
                    );
            // Blue Mica with chsg 3.05. 5P941 (AddIngredient) takes 15564.
            UpdateIngredient("5P753",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.05  ,
                    ColorGroup.Blue,
                    Availability.AvailableInFormulationSection  ,
                    15559          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 427 COBALT BLUE")
                    );
            // Purple Mica with chsg 3.1.
            UpdateIngredient("5P805",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.1  ,
                    ColorGroup.Purple,
                    Availability.AvailableInFormulationSection  ,
                    15569          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "FWD 419B INVARIABLE PURPLE")
                    );
            // Gray Mica with chsg 3.15.
            UpdateIngredient("5P548",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.15  ,
                    ColorGroup.Gray,
                    Availability.AvailableInFormulationSection  ,
                    15574          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "IRIODIN 9612 SILVERGREY FINE SATIN SW")
                    );
            UpdateIngredient("5P931",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.35  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    15579          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CHAOS FINE BLACK PEARL C-119D")
                    );
            UpdateIngredient("5P782",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.65  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    15584          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CHAOS OCEAN BLACK C-118K")
                    );
            UpdateIngredient("5A968",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.42  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    42157          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Aluminium")
                    );
            UpdateIngredient("5AG20",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.4  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    42158          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Aluminium")
                    );
            UpdateIngredient("5AG21",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.4  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    42159          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Aluminium")
                    );
            UpdateIngredient("5AG22",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.4  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    42160          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Aluminium")
                    );
            UpdateIngredient("5AG23",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.4  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    42161          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Aluminium")
                    );
            UpdateIngredient("5AG25",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    1.4  ,
                    ColorGroup.None,
                    Availability.AvailableInFormulationSection  ,
                    42162          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "Aluminium")
                    );
            // Same description as T003362, which was added above, but a separate key and id. Only
            // this key is used in a subset.
            UpdateIngredient("5P967",
                new IngredientInfo(
                    IngredientType.Mica,
                    3.25  ,
                    ColorGroup.Black,
                    Availability.AvailableInFormulationSection  ,
                    42163          ,
                    false,
                    0            ,
                    0,
                    0           ,
                    0             ,
                    1           ,
                    "CHAOS SUPER BLACK PEARL C-119S")
                    );
        }
        /// <summary>
        /// Defines the toner subsets used for matching. Every string passed here must be a key
        /// already registered in InitializeIngredients.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // 901 lg subsets
            DefineSubset("P901 LG",
                new string[]
                {
                    Toners._PDS5B_02050_J_,
                    Toners._PDS5B_02051_J_,
                    Toners._PDS5D_02061_J_,
                    Toners._PDS5D_02065_J_,
                    Toners._PDS5G_02031_J_,
                    Toners._PDS5G_02032_J_,
                    Toners._PDS5G_02035_J_,
                    Toners._PDS5G_02039_J_,
                    Toners._PDS5R_02011_J_,
                    Toners._PDS5R_02012_J_,
                    Toners._PDS5R_02017_J_,
                    Toners._PDS5R_02018_J_,
                    Toners._PDS5S_02021_J_,
                    Toners._PDS5T_02005_J_,
                    Toners._5UD05,
                    Toners._5UD02,
                    Toners._5UD01,
                    Toners._5UC99,
                    Toners._5UC95,
                    Toners._5UC98,
                    Toners._5UC94,
                    Toners._5UC91,
                    Toners._5UD04,
                    Toners._5UE91,
                    Toners._PDS5Z_02002_J_,
                    Toners._PDS5Z_01131_J_,
                    Toners._822AI_BJS_10750,
                    Toners._PDS5B_01119_J_,
                    Toners._PDS5G_01121_J_,
                    Toners._822AI_WJS_10749,
                    Toners._PDS5R_01118_J_,
                    Toners._822_RJS_11843,
                    Toners._822_RJS_11844,
                    Toners._822_AJS_11845,
                    Toners._822_AJS_11846,
                    Toners._901_BJS_002,
                    Toners._901_WJS_075,
                    Toners._901_WJS_071,
                    Toners._901_RJS_013,
                    Toners._901_RJS_062,
                    Toners._901_AJS_007,
                    Toners._901_AJS_072,
                    Toners._901_YJS_035,
                    Toners._901_YJS_011,
                    Toners._50_BJS_10151,
                    Toners._50_BJS_10095,
                    Toners._50_RJS_10154,
                    Toners._50_RJS_10155,
                    Toners._5UE93,// RED10669F
                    Toners._5X888,
                },

                PhysicalModel._899,

                //index range
                Toners._PDS5Z_02002_J_,
                Toners._PDS5T_02005_J_);

            // Same index range as "P901 LG", but a different physical model (_kubelkaMunk). The
            // list adds the aluminum and mica keys and leaves out the PDS/822/901/50 pastes.
            DefineSubset("P901 LG SE",
                new string[]
                {
                    Toners._5UD05,
                    Toners._5UD02,
                    Toners._5UD01,
                    Toners._5UC99,
                    Toners._5UC95,
                    Toners._5UC98,
                    Toners._5UC94,
                    Toners._5UC91,
                    Toners._5UD04,
                    Toners._5UE91,
                    Toners._5A056,//AN-0620N
                    Toners._5A220,//AS-2319
                    Toners._5A582,//LX-9808
                    Toners._5A803,//LX-337S
                    Toners._5A847,//LX_9806
                    Toners._5AB21,//LX_6216SA
                    Toners._5AB55,//D462 BL
                    Toners._5AB58,//ES-1008
                    Toners._5AC18,//LX-60075
                    Toners._5AC65,//DECOMET 2104/10
                    Toners._5AC80,//METALURE L-51007 MA
                    Toners._5AD71,//FD-5060
                    Toners._5AD78,//DECOMET 2008 07/10 C0
                    Toners._5AE12,//SFB-9012
                    Toners._5AE19,//PR-9866G
                    Toners._5AE62,//XY-1002
                    Toners._5AE75,//JS-866
                    Toners._5A676,//XIRALLIC T60-10 SW SC 
                    Toners._5A677,//XIRALLIC T60-20 SW SG
                    Toners._5A678,//XIRALLIC F60-51 SW RR
                    Toners._5A692,//XIRALLIC F60-50 SW FC
                    Toners._5A704,//XIRALLIC T60-23 SW GALAXY BLUE
                    Toners._5A731,//XIRALLIC T60-24 SW STELLAR GREEN
                    Toners._5A798,//XIRALLIC T60-21 SW SOLARIS RED
                    Toners._5AB92,//XIRALLIC T61-10 WNT MICRO SILVER
                    Toners._5P014,//IRIODIN 9524 RED SATIN WR
                    Toners._5P024,//IRIODIN 9103 STERLING SILVER WR
                    Toners._5P059,//IRIODIN 9303 ROYAL GOLD WR
                    Toners._5P084,//IRIODIN 9323 ROYAL GOLD SATIN WR
                    Toners._5P103,//IRIODIN 9217 RUTILE COPPER PEARL WR
                    Toners._5P178,//IRIODIN 9119 POLAR WHITE WR
                    Toners._5P214,//IRIODIN 600
                    Toners._5P216,//PYRISMA T40-23 SW BLUE
                    Toners._5P330,//IRIODIN 9602 SW
                    Toners._5P512,//R900M
                    Toners._5P618,//PYRISMA T40-25 SW Turquoise
                    Toners._5P644,//FWD221
                    Toners._5P645,//FWD201
                    Toners._5P646,//FWD111
                    Toners._5P653,//FWD401
                    Toners._5P654,//FWD402
                    Toners._5P655,//FWD121
                    Toners._5P666,//FWD502
                    Toners._5P667,//FWD121-1e
                    Toners._5P673,//FWD225
                    Toners._5P675,//FWD205
                    Toners._5P676,//FWD211
                    Toners._5P688,//FWD211-1E
                    Toners._5P697,//FWD215
                    Toners._5P708,//FWD219
                    Toners._5P711,//FWD225-1
                    Toners._5P713,//FWD235
                    Toners._5P718,//FWD308
                    Toners._5P750,//FWD504
                    Toners._5P775,//FWD6005
                    Toners._5P786,//C900S
                    Toners._5P800,//FWD6003
                    Toners._5P806,//FWD520
                    Toners._5P831,//FWD219
                    Toners._5P838,//PYRISMA M40-58 SW
                    Toners._5P874,//MIRAVAL 95311 WR
                    Toners._5P898,//FWD522
                    Toners._5P910,//ME2040PS
                    Toners._5P911,//ME2025PS
                    Toners._5UE93,//RED10669F
                    Toners._5X888,//WHITE
                    Toners._5A242,//AS-108
                    Toners._5A861,//LX_8528S
                    Toners._5AD20,//STAPA ZP 10778
                    Toners._5AC41,//D451 RE
                    Toners._5AB69,//D111RE
                    Toners._5AF40,//D851BL
                    Toners._5AD83,//D452BL
                    Toners._5AA16,
                    Toners._5AD28,
                    Toners._5AD50,//SBCAQJ9070B5A
                    Toners._5A033,//STAPAILHYDROLAN 2197
                    Toners._5AF16,
                    Toners._5AF32,//AN-0931SE
                    Toners._5AF31,//AN-0920SE
                    Toners._5AF76,
                    Toners._5AF62,
                    Toners._5AD38,
                    Toners._5A324,
                    Toners._5AD21,
                    Toners._5A325,
                    Toners._5AD62,
                    Toners._5AD68,
                    Toners._5P306,
                    Toners._5P407,
                    Toners._5P296,
                    Toners._5P672,
                    Toners._5P686,
                    Toners._5P652,
                    Toners._5P489,
                    Toners._5PA31,
                    Toners._5P989,
                    Toners._5P973,
                    Toners._5P854,
                    Toners._5P395,
                    Toners._5P442,
                    Toners._5P757,
                    Toners._5P698,
                    Toners._5P767,
                    Toners._5P651,
                    Toners._5P754,
                    Toners._5P712,
                    Toners._5P280,
                    Toners._5P671,
                    Toners._5P755,
                    Toners._5P702,
                    Toners._5P573,
                    Toners._5P344,
                    Toners._5P679,
                    Toners._5P773,
                    Toners._5P772,
                    Toners._5P701,
                    Toners._5P753,
                    Toners._5P805,
                    Toners._5P548,
                    Toners._5P931,
                    Toners._5P782,
                    Toners._5A968,//Aluminium
                    Toners._5AG20,//Aluminium
                    Toners._5AG21,//Aluminium
                    Toners._5AG22,//Aluminium
                    Toners._5AG23,//Aluminium
                    Toners._5AG25,//Aluminium
                    Toners._5P967,//CHAOS SUPER BLACK
                },

                PhysicalModel._kubelkaMunk,

                //index range
                Toners._PDS5Z_02002_J_,
                Toners._PDS5T_02005_J_);
        }

        /// <summary>
        /// String constants for ingredient codes. Each value must equal the literal code used in
        /// InitializeIngredients character for character, because subset lookups match on these
        /// strings. Names replace '-' and parentheses with '_' and start with '_' so codes
        /// beginning with a digit are valid identifiers.
        /// </summary>
        internal static class Toners
        {
            internal const string _1P283 = "1P283";
            internal const string _2A462 = "2A462";
            internal const string _2Z054 = "2Z054";
            internal const string _480M_XJS_2416 = "480M-XJS-2416";
            internal const string _480_XJS_10184 = "480-XJS-10184";
            internal const string _480_XJS_10329 = "480-XJS-10329";
            internal const string _480_XJS_1344K = "480-XJS-1344K";
            internal const string _480_XJS_1388 = "480-XJS-1388";
            internal const string _480_XJS_196 = "480-XJS-196";
            internal const string _480_XJS_847 = "480-XJS-847";
            internal const string _480_XSG_272 = "480-XSG-272";
            internal const string _4W517 = "4W517";
            internal const string _4W928 = "4W928";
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
            internal const string _50_CJS_350 = "50-CJS-350";
            internal const string _50_CSG_259 = "50-CSG-259";
            internal const string _50_CSG_350 = "50-CSG-350";
            internal const string _50M_CJS_1462 = "50M-CJS-1462";
            internal const string _50_RJS_10154 = "50-RJS-10154";
            internal const string _50_RJS_10155 = "50-RJS-10155";
            internal const string _50S_CJS_1467 = "50S-CJS-1467";
            internal const string _50_XS_285 = "50-XS-285";
            internal const string _50_XSG_285 = "50-XSG-285";
            internal const string _5A033 = "5A033";
            internal const string _5A056 = "5A056";
            internal const string _5A074 = "5A074";
            internal const string _5A100 = "5A100";
            internal const string _5A160 = "5A160";
            internal const string _5A205 = "5A205";
            internal const string _5A220 = "5A220";
            internal const string _5A242 = "5A242";
            internal const string _5A285 = "5A285";
            internal const string _5A322 = "5A322";
            internal const string _5A324 = "5A324";
            internal const string _5A325 = "5A325";
            internal const string _5A384 = "5A384";
            internal const string _5A389 = "5A389";
            internal const string _5A471 = "5A471";
            internal const string _5A484 = "5A484";
            internal const string _5A565 = "5A565";
            internal const string _5A582 = "5A582";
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
            internal const string _5AG20 = "5AG20";
            internal const string _5AG21 = "5AG21";
            internal const string _5AG22 = "5AG22";
            internal const string _5AG23 = "5AG23";
            internal const string _5AG25 = "5AG25";
            internal const string _5AG49 = "5AG49";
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
            internal const string _5P402 = "5P402";
            internal const string _5P407 = "5P407";
            internal const string _5P439 = "5P439";
            internal const string _5P442 = "5P442";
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
            internal const string _5P967 = "5P967";
            internal const string _5P973 = "5P973";
            internal const string _5P989 = "5P989";
            internal const string _5P998 = "5P998";
            internal const string _5PA31 = "5PA31";
            internal const string _5PA32 = "5PA32";
            internal const string _5PB01 = "5PB01";
            internal const string _5PB49 = "5PB49";
            internal const string _5PB59 = "5PB59";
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
            internal const string _5UD05 = "5UD05";
            internal const string _5UE91 = "5UE91";
            internal const string _5UE93 = "5UE93";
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
            internal const string _5X888 = "5X888";
            internal const string _5XP59 = "5XP59";
            internal const string _5XS38 = "5XS38";
            internal const string _5XT31 = "5XT31";
            internal const string _5XT49 = "5XT49";
            internal const string _6M008 = "6M008";
            internal const string _6M013 = "6M013";
            internal const string _6M017 = "6M017";
            internal const string _6M018 = "6M018";
            internal const string _6M034 = "6M034";
            internal const string _6M101 = "6M101";
            internal const string _6M114 = "6M114";
            internal const string _6M147 = "6M147";
            internal const string _6M150 = "6M150";
            internal const string _6M167 = "6M167";
            internal const string _6M187 = "6M187";
            internal const string _6M188 = "6M188";
            internal const string _6M201 = "6M201";
            internal const string _6S085 = "6S085";
            internal const string _6S178 = "6S178";
            internal const string _6S325 = "6S325";
            internal const string _6T265 = "6T265";
            internal const string _7E002 = "7E002";
            internal const string _7E003 = "7E003";
            internal const string _7E021 = "7E021";
            internal const string _7G021 = "7G021";
            internal const string _7M368 = "7M368";
            internal const string _822A_CSG_078 = "822A-CSG-078";
            internal const string _822AI_BJS_10750 = "822AI-BJS-10750";
            internal const string _822AI_WJS_10749 = "822AI-WJS-10749";
            internal const string _822_AJS_11845 = "822-AJS-11845";
            internal const string _822_AJS_11846 = "822-AJS-11846";
            internal const string _822_AJS_186 = "822-AJS-186";
            internal const string _822_AJS_187 = "822-AJS-187";
            internal const string _822_AJS_188 = "822-AJS-188";
            internal const string _822_CJS_11004 = "822-CJS-11004";
            internal const string _822_CJS_11635 = "822-CJS-11635";
            internal const string _822_CJS_11649 = "822-CJS-11649";
            internal const string _822_CJS_12308 = "822-CJS-12308";
            internal const string _822_CJS_12559N = "822-CJS-12559N";
            internal const string _822_CJS_1269 = "822-CJS-1269";
            internal const string _822_CJS_13231 = "822-CJS-13231";
            internal const string _822_CJS_1580_J_ = "822-CJS-1580(J)";
            internal const string _822_CJS_60090 = "822-CJS-60090";
            internal const string _822_CJS_60575 = "822-CJS-60575";
            internal const string _822_CJS_685 = "822-CJS-685";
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
            internal const string _822_RJS_11843 = "822-RJS-11843";
            internal const string _822_RJS_11844 = "822-RJS-11844";
            internal const string _822_YJS_232 = "822-YJS-232";
            internal const string _824_CJS_655 = "824-CJS-655";
            internal const string _8B226 = "8B226";
            internal const string _8E609 = "8E609";
            internal const string _8H214 = "8H214";
            internal const string _8H282 = "8H282";
            internal const string _8HD60 = "8HD60";
            internal const string _8HE01 = "8HE01";
            internal const string _8M254 = "8M254";
            internal const string _8S115 = "8S115";
            internal const string _8S391 = "8S391";
            internal const string _8U244 = "8U244";
            internal const string _8X125 = "8X125";
            internal const string _8X152 = "8X152";
            internal const string _8X220 = "8X220";
            internal const string _901_AJS_007 = "901-AJS-007";
            internal const string _901_AJS_072 = "901-AJS-072";
            internal const string _901_BJS_002 = "901-BJS-002";
            internal const string _901_RJS_013 = "901-RJS-013";
            internal const string _901_RJS_018 = "901-RJS-018";
            internal const string _901_RJS_062 = "901-RJS-062";
            internal const string _901_WJS_071 = "901-WJS-071";
            internal const string _901_WJS_075 = "901-WJS-075";
            internal const string _901_YJS_011 = "901-YJS-011";
            internal const string _901_YJS_035 = "901-YJS-035";
            internal const string _970_CJS_10134 = "970-CJS-10134";
            internal const string _970_CJS_10135 = "970-CJS-10135";
            internal const string _970_CJS_10148 = "970-CJS-10148";
            internal const string _970_CJS_10448 = "970-CJS-10448";
            internal const string _970_CJS_10532 = "970-CJS-10532";
            internal const string _970_CJS_10533 = "970-CJS-10533";
            internal const string _970_CJS_277 = "970-CJS-277";
            internal const string _970_CJS_288 = "970-CJS-288";
            internal const string _970_CJS_520 = "970-CJS-520";
            internal const string _970_CJS_521 = "970-CJS-521";
            internal const string _970_CJS_552_R_ = "970-CJS-552(R)";
            internal const string _970_CJS_628 = "970-CJS-628";
            internal const string _970_CJS_6362 = "970-CJS-6362";
            internal const string _970_CJS_6363 = "970-CJS-6363";
            internal const string _970_CJS_6371X = "970-CJS-6371X";
            internal const string _970_CJS_6500X = "970-CJS-6500X";
            internal const string _970_CJS_6601 = "970-CJS-6601";
            internal const string _970_CJS_6603 = "970-CJS-6603";
            internal const string _970_CJS_6604 = "970-CJS-6604";
            internal const string _970_CJS_662 = "970-CJS-662";
            internal const string _970_CJS_6633 = "970-CJS-6633";
            internal const string _970_CJS_6634 = "970-CJS-6634";
            internal const string _970_CJS_6725S = "970-CJS-6725S";
            internal const string _970_CJS_6726S = "970-CJS-6726S";
            internal const string _970_CJS_6863 = "970-CJS-6863";
            internal const string _970_CJS_6864 = "970-CJS-6864";
            internal const string _970_CJS_6888 = "970-CJS-6888";
            internal const string _970_CJS_6889 = "970-CJS-6889";
            internal const string _970_CJS_7050 = "970-CJS-7050";
            internal const string _970M_CJS_6251 = "970M-CJS-6251";
            internal const string _970M_CJS_6252 = "970M-CJS-6252";
            internal const string _H822N_CJS_724 = "H822N-CJS-724";
            internal const string _P50_CDG_2410 = "P50-CDG-2410";
            internal const string _P822_CJS_60090 = "P822-CJS-60090";
            internal const string _P822_CJS_60091 = "P822-CJS-60091";
            internal const string _P822_CJS_60576 = "P822-CJS-60576";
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
            internal const string _P970_CJS_7156LM = "P970-CJS-7156LM";
            internal const string _P970_CJS_7157LM = "P970-CJS-7157LM";
            internal const string _PDS5B_01119_J_ = "PDS5B-01119(J)";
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
            internal const string _PDS5T_02005_J_ = "PDS5T-02005(J)";
            internal const string _PDS5Z_01131_J_ = "PDS5Z-01131(J)";
            internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
            internal const string _Q480_XJS_469 = "Q480-XJS-469";
            internal const string _T003362 = "T003362";
            internal const string _W822_JJS_972 = "W822-JJS-972";
            internal const string _W824_CJS_277 = "W824-CJS-277";
        }
    }
}

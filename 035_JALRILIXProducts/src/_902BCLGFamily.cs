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
                    type:  IngredientType.Solvent,
                    chsg:  0.85  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10846          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Thinner")
                    );
            AddIngredient("480-XJS-1344K",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.88  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10847          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Thinner")
                    );
            AddIngredient("480-XJS-1388",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.83  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10848          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Thinner")
                    );
            AddIngredient("480-XSG-272",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.85  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10849          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "THINNER NORTHWIND VC004")
                    );
            AddIngredient("50-CSG-259",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.934  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10850          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CAB 381-0.5 SOLUTION(20%)")
                    );
            AddIngredient("50-CSG-350",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.904  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10851          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CAB 381-20 SOLUTION(10%)")
                    );
            AddIngredient("50-XS-285",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.89  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10852          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CATALYST No. 1")
                    );
            AddIngredient("7G021",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.92  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10854          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "DOWANOL PM GLYCOL ETHER STD GRADE")
                    );
            // From here on, clears and additives use ColorGroup.Clear, while the earlier thinners
            // use ColorGroup.None, even though both are IngredientType.Solvent.
            AddIngredient("50-CJS-10149",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10855          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT Intermedite")
                    );
            AddIngredient("50-CJS-1818",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.99  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10857          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU BASECOAT CLEAR")
                    );
            AddIngredient("50-CJS-1823",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10858          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "B/C ANTI ATT CLEAR")
                    );
            AddIngredient("50-CJS-2167",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10859          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "TPA Basecoat Clear")
                    );
            AddIngredient("50-CJS-2180",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.93  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10860          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BW Basecoat Clear")
                    );
            AddIngredient("50-CJS-2185",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10861          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BW BC Clear")
                    );
            AddIngredient("50M-CJS-1462",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10862          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "TPA Base coat clear for metallic")
                    );
            AddIngredient("50S-CJS-1467",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10863          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "TPA Basecoat Clear for Solid")
                    );
            AddIngredient("822A-CSG-078",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10864          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "343107 Soft Feel Clear")
                    );
            AddIngredient("822-CJS-11004",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10865          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU Softfeel TC")
                    );
            AddIngredient("822-CJS-1269",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10866          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SOFT FEEL CLEAR")
                    );
            AddIngredient("822-CJS-60575",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10867          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU SF CLEAR")
                    );
            AddIngredient("822-CJS-8211",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.04  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10868          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K SR PU LG")
                    );
            AddIngredient("822-CJS-8212",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10869          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K SR PU HG")
                    );
            AddIngredient("822-CJS-8228",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.06  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10870          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K POLYURETHANE TOPCOAT LG II")
                    );
            AddIngredient("822-CJS-8229",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10871          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K Polyurethane Topcoat HG II")
                    );
            AddIngredient("822-CJS-8411",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10872          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K SF")
                    );
            AddIngredient("822-CJS-8736",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10873          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K POLYURETHANE SR V2 HG")
                    );
            AddIngredient("822-CJS-8737",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10874          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K POLYURETHANE SR V2 LG")
                    );
            AddIngredient("822-CJS-8955",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10875          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU ST LG")
                    );
            AddIngredient("822-CJS-8956",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10876          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU ST HG")
                    );
            AddIngredient("970-CJS-520",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10877          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV CLEAR LG")
                    );
            AddIngredient("970-CJS-521",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10878          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV CLEAR MG")
                    );
            AddIngredient("970-CJS-6362",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10879          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SC UV MG")
                    );
            AddIngredient("970-CJS-6363",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.05  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10880          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SC UV LG")
                    );
            AddIngredient("970-CJS-6371X",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10881          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV LG")
                    );
            AddIngredient("970-CJS-6500X",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10882          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV G")
                    );
            AddIngredient("970-CJS-6633",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.03  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10883          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV CLEAR LG")
                    );
            AddIngredient("970-CJS-6634",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10884          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV CLEAR MG")
                    );
            AddIngredient("970-CJS-6725S",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10885          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV LG")
                    );
            AddIngredient("970-CJS-6726S",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10886          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV HG")
                    );
            AddIngredient("H822N-CJS-724",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10887          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "DURAFLEX")
                    );
            AddIngredient("PDS5D-02066(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10893          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB Hostaperm Violet Dispersion")
                    );
            AddIngredient("PDS5R-02015(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10900          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB RED OXIDE DISPERSION")
                    );
            AddIngredient("PDS5R-02016(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10901          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB Sicotrans Red Dispersion")
                    );
            AddIngredient("PDS5R-02062(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Magenta,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10904          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB MAGENTA DISP")
                    );
            AddIngredient("PDS5R-02063(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10905          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB MAROON DISPERSION")
                    );
            AddIngredient("5UD03",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10909          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BLUE 8733 Nano Paste")
                    );
            AddIngredient("5UC96",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10913          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "RED 8649 Nano Paste")
                    );
            AddIngredient("5UC92",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10917          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "WHITE 8197 Nano Paste")
                    );
            AddIngredient("5UC90",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.02  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10919          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "YELLOW 8216 Nano Paste")
                    );
            AddIngredient("5A074",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.46  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10923          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SPARKLE SILVER 5000AR - EU")
                    );
            AddIngredient("5A100",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.6  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10924          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "STAPA METALLUX  214")
                    );
            AddIngredient("5A160",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.47  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10925          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SPARKLE SILVER 3000AR-NA")
                    );
            AddIngredient("5A205",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.45  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10926          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "E 2107AR ALUMINIUM PASTE")
                    );
            AddIngredient("5A285",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.43  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10928          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SPARKLE SILVER 5245-AR ALUMINUM PASTE")
                    );
            AddIngredient("5A384",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.5  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10929          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PALIOCROM GOLD L 2020")
                    );
            AddIngredient("5A389",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.5  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10930          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PALIOCROM GOLD L 2000")
                    );
            AddIngredient("5A471",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.6  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10931          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "STAPA METALLUX 2156")
                    );
            AddIngredient("5A484",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.4  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10932          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "STAPA METALLUX 2154")
                    );
            AddIngredient("5A565",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.5  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10933          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PALIOCROM ORANGE L2800")
                    );
            AddIngredient("5AD30",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.5  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10943          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SILTALLUX 7757")
                    );
            AddIngredient("5AD31",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.5  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10944          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINIUM PASTE STAPA SILTALLUX 7767")
                    );
            AddIngredient("5AD32",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.5  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10945          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINIUM PASTE STAPA SILTALLUX 8775")
                    );
            AddIngredient("5AD53",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.7  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10946          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "MEOXAL F120-30 CWT TAKLAMAKAN GOLD")
                    );
            AddIngredient("5AE60",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  2.28  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10951          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "DONGLIANG PREMIER 1050AL")
                    );
            AddIngredient("5P009",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.3  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11322          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9504 RED WR")
                    );
            AddIngredient("5P010",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11323          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9205 RUTILE PLATINUM GOLD WR")
                    );
            AddIngredient("5P022",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11325          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9225 RUTILE BLUE PEARL WR")
                    );
            AddIngredient("5P023",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11326          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9502 RED-BROWN WR")
                    );
            AddIngredient("5P027",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11328          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9121 RUTILE LUSTRE SATIN WR")
                    );
            AddIngredient("5P031",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.5  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11329          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9522 RED-BROWN SATIN WR")
                    );
            AddIngredient("5P038",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.3  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11330          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9235 RUTILE GREEN PEARL WR")
                    );
            AddIngredient("5P047",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11331          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9111 RUTILE FINE SATIN WR")
                    );
            AddIngredient("5P048",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11332          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9215 RUTILE RED PEARL WR")
                    );
            AddIngredient("5P049",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11375          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Iriodin 9219 Rutile Lilac Pearl WR")
                    );
            AddIngredient("5P056",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11376          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9221 RUTILE FINE BLUE WR")
                    );
            AddIngredient("5P058",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11377          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9201 RUTILE FINE GOLD WR")
                    );
            AddIngredient("5P085",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.5  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11380          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9231 RUTILE FINE GREEN WR")
                    );
            AddIngredient("5P086",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.0  ,
                    cg:  ColorGroup.Gray,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11381          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9602 SILVER GREY WR II")
                    );
            AddIngredient("5P101",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11382          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9211 RUTILE FINE RED WR")
                    );
            AddIngredient("5P102",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Brown,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11383          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIONDIN 9500 BRONZE WR")
                    );
            AddIngredient("5P190",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.3  ,
                    cg:  ColorGroup.Brown,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11386          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9520 BRONZE SATIN WR")
                    );
            AddIngredient("5P191",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.3  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11387          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9505 RED VIOLET WR II")
                    );
            AddIngredient("5P246",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.9  ,
                    cg:  ColorGroup.Gray,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11390          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9605 BLUE SHADE SILVER SW")
                    );
            AddIngredient("5P332",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.3  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11392          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9223 SW")
                    );
            AddIngredient("5P665",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11401          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD508 Ruby Red")
                    );
            AddIngredient("5P779",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11415          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PYRISMA T40-21 SW RED")
                    );
            AddIngredient("5P998",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11425          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "EXTERIOR POLAR WHITE FWD 151WR")
                    );
            AddIngredient("5PA32",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11426          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "COLOUR SERIES FWD4012")
                    );
            AddIngredient("P901-AJS-001",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.972  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11962          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT VIOLET 246-1670 PASTE")
                    );
            AddIngredient("P901-AJS-005",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11966          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT VIOLET RL-NF PASTE")
                    );
            AddIngredient("P901-AJS-007",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11970          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT BLUE 15:2 PASTE")
                    );
            AddIngredient("P901-AJS-061",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11974          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT VIOLET 19 PASTE")
                    );
            AddIngredient("P901-AJS-072",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11978          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT VIOLET B PASTE")
                    );
            AddIngredient("P901-BJS-002",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11982          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT BLACK PASTE")
                    );
            AddIngredient("P901-RJS-012",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11986          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT RED L 3875 PASTE")
                    );
            AddIngredient("P901-RJS-013",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11990          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT RED C PASTE")
                    );
            AddIngredient("P901-RJS-015",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11994          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT RED OXIDE PASTE")
                    );
            AddIngredient("P901-RJS-016",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.05  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11998          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT RED TRANS. OXIDE PASTE")
                    );
            AddIngredient("P901-RJS-018",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  12002          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT RED A2B PASTE")
                    );
            AddIngredient("P901-RJS-062",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Magenta,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  12006          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT MAGENTA R PASTE")
                    );
            AddIngredient("P901-WJS-071",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.135  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  12010          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT UV TITAN WHITE PASTE")
                    );
            AddIngredient("P901-WJS-075",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.533  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  12014          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT TI-PURE R-960 PASTE")
                    );
            AddIngredient("P901-YJS-011",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  12018          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT YELLOW H4G PASTE")
                    );
            AddIngredient("P901-YJS-035",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.198  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  12022          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT YELLOW IRON OXIDE PASTE")
                    );
            AddIngredient("P901-YJS-069",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Orange,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  12026          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT ORANGE GP PASTE")
                    );
            AddIngredient("P901-YJS-070",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.033  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  12030          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT YELLOW L2140 HD PASTE")
                    );
            AddIngredient("970-CJS-6863",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.019  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  13631          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "VM like UV Clear LG")
                    );
            AddIngredient("970-CJS-6889",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.019  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  13636          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV LG")
                    );
            AddIngredient("8H282",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  13641          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BYK-358 N")
                    );
            // Matting entries carry svp 0.15 where almost every other entry has 0. The one other
            // exception is 50-CJS-350, which has 0.1.
            AddIngredient("6S085",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  2.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  13646          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "NIPSIL E-220A")
                    );
            AddIngredient("2A462",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.91  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  13651          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "TECHNICAL RESIN A-308")
                    );
            AddIngredient("7M368",
                new IngredientInfo(
                    type:  IngredientType.Prereactive,
                    chsg:  0.92  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  13656          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "RAC SR-100")
                    );
            AddIngredient("970-CJS-6864",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  13760          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "VM like UV Clear HG")
                    );
            AddIngredient("970-CJS-6888",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  13765          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV HG")
                    );
            AddIngredient("970-CJS-6603",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  13780          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV Silky Soft HG Clear")
                    );
            AddIngredient("970-CJS-6604",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.979  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  13785          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV Silky Soft Matt Clear")
                    );
            // 901-RJS-018 and P901-RJS-018 have the same description but are separate keys with
            // different ids and chsg values (1.0 and 0.96).
            AddIngredient("901-RJS-018",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15069          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT RED A2B PASTE")
                    );
            AddIngredient("5XP59",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15129          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BAOHUI RED 689-1 nanometer Paste")
                    );
            AddIngredient("50-CJS-10170",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15139          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "25% M345 Solution(In EAC)")
                    );
            AddIngredient("50-CJS-2255",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15144          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT Intermediate Clear")
                    );
            AddIngredient("W824-CJS-277",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15149          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "NU24-COAT HIGH GLOSS CLEAR")
                    );
            AddIngredient("824-CJS-655",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.02  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15154          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UA-COAT MATT CLEAR")
                    );
            AddIngredient("970-CJS-662",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.99  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15159          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV HG CLEAR")
                    );
            AddIngredient("970-CJS-277",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15164          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "TM UV CLEAR OV4")
                    );
            AddIngredient("970-CJS-288",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.05  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15169          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "OV4 TM UV MATT CLEAR")
                    );
            AddIngredient("970-CJS-552(R)",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15174          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "KB UV LG Clear")
                    );
            AddIngredient("970-CJS-10148",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15179          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "KB UV HG Clear")
                    );
            AddIngredient("822-CJS-11635",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15184          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "P822-CJS-11635")
                    );
            AddIngredient("822-CJS-11649",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15189          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Duraflex MG Clear")
                    );
            AddIngredient("822-CJS-12308",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.94  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15194          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Duraflex LG")
                    );
            AddIngredient("822-CJS-13231",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.02  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15199          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Duraflex LG")
                    );
            AddIngredient("822-CJS-12559N",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15204          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Duraflex Clear 5.5")
                    );
            AddIngredient("970-CJS-10134",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.04  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15209          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "KB UV LG Clear")
                    );
            AddIngredient("970-CJS-10135",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15214          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "KB UV HG Clear")
                    );
            AddIngredient("822-CJS-723(J)",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15219          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "JEDA FLEXIBLE VELVET")
                    );
            AddIngredient("822-CJS-1580(J)",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15224          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Soft Feel LV TC")
                    );
            AddIngredient("970M-CJS-6251",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15229          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ANTI STAIN UV LG")
                    );
            AddIngredient("970M-CJS-6252",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.94  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15234          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ANTI STAIN UV MG")
                    );
            AddIngredient("5A322",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.03  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15274          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "METALURE L-55700")
                    );
            AddIngredient("5AD18",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.6  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15279          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINIUM PASTE CF-290N")
                    );
            AddIngredient("5AC83",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.93  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15294          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "STAPA IL HYDROLAN S 1100 ALUMINIUM PASTE")
                    );
            AddIngredient("5A876",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.65  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15354          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "STAPA IL HYDROLAN 214 NO.55900/G")
                    );
            AddIngredient("5P474",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.0  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15399          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "REFLEX FINE WHITE R-900D")
                    );
            AddIngredient("5P552",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15444          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Iriodin 97219 Ultra Rutile Lilac PearlSW")
                    );
            AddIngredient("5P619",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.35  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15449          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PYRISMA T40-27 SW INDIGO")
                    );
            AddIngredient("5P329",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.5  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15464          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 97235ULTRA RUTILE GREEN PEARL SW")
                    );
            AddIngredient("5A746",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.6  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15469          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XIRALLIC T60-25 SW COSMIC TURQUOISE")
                    );
            AddIngredient("5P700",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15494          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD300 PEARLESCENT GOLD")
                    );
            AddIngredient("5P439",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.5  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15519          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9524 RED SATIN SW")
                    );
            AddIngredient("5P350",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15524          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9504 RED SW")
                    );
            AddIngredient("5P349",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15544          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9502 RED-BROWN SW")
                    );
            AddIngredient("5P941",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15564          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "COLOUR SERIES FWD 422B")
                    );
            AddIngredient("T003362",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.25  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15589          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CHAOS SUPER BLACK PEARL C-119S")
                    );
            // 50-XSG-285 has the same description and chsg as 50-XS-285 but a different key, color
            // group and id.
            AddIngredient("50-XSG-285",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.89  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15594          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CATALYST No. 1")
                    );
            AddIngredient("1P283",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.99  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15599          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "7770 resin")
                    );
            // This is the only entry that uses IngredientType.Thinner; the other thinners in this
            // file are IngredientType.Solvent.
            AddIngredient("7E021",
                new IngredientInfo(
                    type:  IngredientType.Thinner,
                    chsg:  0.869  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15604          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ISOPROPYL ACETATE")
                    );
            AddIngredient("480-XJS-10184",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.88  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15609          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "THINNER 10184")
                    );
            AddIngredient("822-JJS-10362",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15614          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HARDENER 10362")
                    );
            AddIngredient("822-JJS-11575",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15619          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Hardener 11575")
                    );
            AddIngredient("480-XJS-847",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.88  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15624          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "THINNER 847")
                    );
            AddIngredient("W822-JJS-972",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.91  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15629          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HARDENER 972")
                    );
            AddIngredient("480-XJS-196",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.89  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15634          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "G-COAT THINNER 196")
                    );
            AddIngredient("7E002",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.9  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15639          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "solvent")
                    );
            AddIngredient("Q480-XJS-469",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.83  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15644          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "THINNER 469")
                    );
            AddIngredient("480-XJS-10329",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.92  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15649          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Thinner 10329")
                    );
            AddIngredient("50-CJS-10098",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.94  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15654          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "10% PC-950-T Solution")
                    );
            AddIngredient("6S178",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.9  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15659          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ACEMATT OK 607")
                    );
            AddIngredient("8S391",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15664          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BYK-SILCLEAN 3700")
                    );
            AddIngredient("8S115",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.92  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15669          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BYK-370")
                    );
            AddIngredient("4W928",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.9  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15674          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CERAMAT 258")
                    );
            AddIngredient("8B226",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15679          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "8B226 additive")
                    );
            AddIngredient("8E609",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.06  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15684          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "DISPERBYK-103/BYK-DISPERSANT-103")
                    );
            AddIngredient("8H214",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15689          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BYK ES-80")
                    );
            AddIngredient("6S325",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  2.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15694          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "NIPSIL E-1011 matting agent")
                    );
            AddIngredient("6M013",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.17  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15699          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SUNPMMA-S50 texture agent")
                    );
            AddIngredient("8M254",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15704          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "MITTEL 6821 texture agent")
                    );
            AddIngredient("6M188",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.17  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15709          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SUNPMMA-S100")
                    );
            AddIngredient("6M034",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.17  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15714          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SUNPMMA-S250")
                    );
            AddIngredient("6M017",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  0.86  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15719          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PROPYLTEX 140S")
                    );
            AddIngredient("6M018",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  0.86  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15724          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PROPYLTEX 200S")
                    );
            AddIngredient("6M114",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  0.86  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15729          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PROPYLTEX 200SF")
                    );
            AddIngredient("6M101",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  0.86  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15734          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PROPYLTEX 270S")
                    );
            AddIngredient("6M150",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  0.86  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15739          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PROPYLTEX 325S")
                    );
            AddIngredient("50-CJS-1833",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.28  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15744          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Minex 10 Intermediate Clear")
                    );
            AddIngredient("5XS38",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.1  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15749          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BLACK9520A nanometer Paste")
                    );
            AddIngredient("822-CJS-60090",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.028  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15754          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SRP V2 PU LG")
                    );
            AddIngredient("970-CJS-7050",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15759          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV LG")
                    );
            AddIngredient("970-CJS-6601",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15764          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "LC UV Clear (LG)")
                    );
            AddIngredient("8HD60",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15769          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BH-2001K")
                    );
            AddIngredient("8X125",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.07  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15774          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XIAMETER OFS-6040 SILANE")
                    );
            AddIngredient("8X152",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.08  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15779          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XL-706")
                    );
            AddIngredient("4W517",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.9  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15784          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HIGH FLAT T-10P-5")
                    );
            AddIngredient("8X220",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.82  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15789          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "M-18")
                    );
            AddIngredient("822-CJS-685",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.04  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  18965          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU FLEX 102 CLEAR")
                    );
            AddIngredient("5PB01",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.9  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  18969          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ADAMAS AE-781K-OP SPLENDOR BLUE")
                    );
            AddIngredient("970-CJS-10448",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  18973          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "KB UV AW Clear")
                    );
            AddIngredient("970-CJS-628",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  1.02  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  18977          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV COB CLEAR 5")
                    );
            AddIngredient("5P402",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  18981          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PYRISMA T40-26 SW MAGENTA")
                    );
            AddIngredient("6M147",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.17  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  41162          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SUNPMMA-S150")
                    );
            AddIngredient("6M167",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.17  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  41164          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SUNPMMA-S200")
                    );
            AddIngredient("6M187",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.17  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  41173          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SUNPMMA-S300")
                    );
            AddIngredient("6M008",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.17  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  41182          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SUNPMMA-S400")
                    );
            AddIngredient("6M201",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.17  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  41184          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SUNPMMA-S500")
                    );
            AddIngredient("970-CJS-10533",
                new IngredientInfo(
                    type:  IngredientType.Prereactive,
                    chsg:  1.03  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  41186          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV LG Clear")
                    );
            AddIngredient("970-CJS-10532",
                new IngredientInfo(
                    type:  IngredientType.Prereactive,
                    chsg:  1.03  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  41188          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "UV HG Clear")
                    );
            AddIngredient("822-YJS-232",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.25  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42391          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "U-COAT(U3) YELLOW OXIDE")
                    );
            AddIngredient("822-AJS-186",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.05  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42399          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "U-COAT(U3)BLUE GS BASE")
                    );
            // 50-CJS-350 is registered as Matting, while 50-CSG-350, with a near-identical
            // description, is a Solvent. The two keys differ by one letter, so they are easy to
            // confuse.
            AddIngredient("50-CJS-350",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  0.9  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42401          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.1           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CAB 381-20 SOLUTION")
                    );
            AddIngredient("822-AJS-188",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.03  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42403          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "U-COAT(U3)QUINACRIDONE VIOLET")
                    );
            AddIngredient("5UF84",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.07  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42536          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PG 47F")
                    );
            AddIngredient("5UF85",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.05  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42546          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PR 125")
                    );
            AddIngredient("5UF89",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.03  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42556          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PR 689")
                    );
            AddIngredient("5UF90",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.03  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42566          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "P0 228F1")
                    );
            AddIngredient("5UF91",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42576          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PR 649")
                    );
            AddIngredient("5UF92",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42586          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PY 213")
                    );
            AddIngredient("5UF94",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.02  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42596          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PR 681")
                    );
            AddIngredient("5UF95",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.99  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42606          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PP 730")
                    );
            AddIngredient("5UF96",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.04  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42616          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PB 733")
                    );
            AddIngredient("5UF97",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.02  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42626          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PB633")
                    );
            AddIngredient("5UF98",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.99  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42636          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PR 659")
                    );
            AddIngredient("5UF99",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.05  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42646          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PW 197")
                    );
            AddIngredient("5UG01",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.04  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42656          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PBK 528")
                    );
            AddIngredient("822-AJS-187",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.02  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42667          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "U-COAT(U3) CARBAZOLE VIOLET")
                    );
            AddIngredient("5PB59",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.5  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42821          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "WYA01")
                    );
            AddIngredient("5PB49",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42826          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "RADIANT RED XILLAMAYA F60-51 SW")
                    );
            AddIngredient("5P709",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.15  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42831          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 221 WR Satin Blue")
                    );
            AddIngredient("5P007",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.5  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42836          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRAVAL 5311 SCENIC WHITE")
                    );
            AddIngredient("5AG49",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.5  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42841          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINIUM PASTE TAP-5605")
                    );
            AddIngredient("5XT31",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.03  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42846          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BLUE 736Y")
                    );
            AddIngredient("5XT49",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.015  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42851          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BLACK 521Y-1")
                    );
            AddIngredient("8HE01",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.1  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42856          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BCR 9809")
                    );
            AddIngredient("2Z054",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.05  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42861          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Tego Addbond LTW")
                    );
            AddIngredient("8U244",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  1.07  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42866          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Tinuvin 400")
                    );
            AddIngredient("6T265",
                new IngredientInfo(
                    type:  IngredientType.Matting,
                    chsg:  2.75  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42871          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0.15           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "MS-2500")
                    );
            AddIngredient("P50-CDG-2410",
                new IngredientInfo(
                    type:  IngredientType.Prereactive,
                    chsg:  0.92  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42876          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BW Clear")
                    );
            AddIngredient("P822-CJS-60090",
                new IngredientInfo(
                    type:  IngredientType.Prereactive,
                    chsg:  1.03  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42881          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SRP V2 PU LG")
                    );
            AddIngredient("P822-CJS-60091",
                new IngredientInfo(
                    type:  IngredientType.Prereactive,
                    chsg:  0.99  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42886          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SRP V2 PU HG")
                    );
            AddIngredient("P970-CJS-7156LM",
                new IngredientInfo(
                    type:  IngredientType.Prereactive,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42891          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XM C3C UV HG")
                    );
            AddIngredient("P970-CJS-7157LM",
                new IngredientInfo(
                    type:  IngredientType.Prereactive,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42896          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XM C3C UV LG")
                    );
            AddIngredient("P822-CJS-60576",
                new IngredientInfo(
                    type:  IngredientType.Prereactive,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42901          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU SF HG CLEAR")
                    );
            // From here on, entries go through UpdateIngredient rather than AddIngredient. These
            // keys are the ones the subsets below refer to, apart from the PDS5Z/PDS5T range
            // bounds, which are also keys in this block.
            UpdateIngredient("7E003",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.88  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10853          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BUTYL ACETATE")
                    );
            UpdateIngredient("50-CJS-10164",
                new IngredientInfo(
                    type:  IngredientType.Solvent,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Clear,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10856          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BW 2K Basecoat clear")
                    );
            UpdateIngredient("PDS5B-02050(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10889          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB DEEP BLUE DISP.")
                    );
            UpdateIngredient("PDS5B-02051(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10890          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB BLUE DISP")
                    );
            UpdateIngredient("PDS5D-02061(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10891          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB SUNFAST VIOLET 19 DISPERSION")
                    );
            UpdateIngredient("PDS5D-02065(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10892          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB Violet Dispersion")
                    );
            UpdateIngredient("PDS5G-02031(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10894          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB BRIGHT YELLOW DISP")
                    );
            UpdateIngredient("PDS5G-02032(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.964  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10895          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB YELLOW DISPERSION")
                    );
            UpdateIngredient("PDS5G-02035(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.12  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10896          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB YELLOW OXIDE DISPERSION")
                    );
            UpdateIngredient("PDS5G-02039(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.062  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10897          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB L1820 YELLOW DISPERSION")
                    );
            UpdateIngredient("PDS5R-02011(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10898          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB BRIGHT RED DISP")
                    );
            UpdateIngredient("PDS5R-02012(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10899          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB Deep Red Disp")
                    );
            UpdateIngredient("PDS5R-02017(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10902          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB PINK-E DISPERSION")
                    );
            UpdateIngredient("PDS5R-02018(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10903          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB Cromophtal Red Dispersion")
                    );
            UpdateIngredient("PDS5S-02021(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Orange,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10906          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB ORANGE DISPERSION")
                    );
            UpdateIngredient("PDS5T-02005(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.45  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10907          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB WHITE DISP")
                    );
            UpdateIngredient("5UD05",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.99  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10908          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BLACK 8520 Nano Paste")
                    );
            UpdateIngredient("5UD02",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.02  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10910          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "GREEN 847 Nano Paste")
                    );
            UpdateIngredient("5UD01",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Orange,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10911          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ORANGE 8228 Nano Paste")
                    );
            UpdateIngredient("5UC99",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10912          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PURPLE 8730 Nano Paste")
                    );
            UpdateIngredient("5UC95",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10914          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "RED 8659 Nano Paste")
                    );
            UpdateIngredient("5UC98",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10915          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "RED 8681 Nano Paste")
                    );
            UpdateIngredient("5UC94",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10916          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "RED 8125 Nano Paste")
                    );
            UpdateIngredient("5UC91",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10918          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "YELLOW 8213 Nano Paste")
                    );
            UpdateIngredient("5UD04",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.1  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10920          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "BLUE 8633 Nano Paste")
                    );
            UpdateIngredient("5UE91",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.13  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10921          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "RED 1079F Nano Paste")
                    );
            UpdateIngredient("5A056",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.59  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10922          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "AN-0620N")
                    );
            UpdateIngredient("5A220",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.46  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10927          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Dongliang Premier AS-2319")
                    );
            UpdateIngredient("5A582",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.6  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10934          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "LX-9808")
                    );
            UpdateIngredient("5A803",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.58  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10935          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINUM PASTE LX-337S")
                    );
            UpdateIngredient("5A847",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.68  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10936          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "LX-9806")
                    );
            UpdateIngredient("5AB21",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.6  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10937          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "LX-6216SA")
                    );
            UpdateIngredient("5AB55",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.2  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10938          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "D462 BL")
                    );
            UpdateIngredient("5AB58",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.43  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10939          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Dongliang ES-1008")
                    );
            UpdateIngredient("5AC18",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.6  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10940          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "LX-60075")
                    );
            UpdateIngredient("5AC65",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.04  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10941          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "DECOMET 2104/10")
                    );
            UpdateIngredient("5AC80",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  0.9  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10942          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "METALURE L-51007 MA")
                    );
            UpdateIngredient("5AD71",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.6  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10947          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FD-5060")
                    );
            UpdateIngredient("5AD78",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.0  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10948          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "DECOMET 2008 07/10 C0")
                    );
            UpdateIngredient("5AE12",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.74  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10949          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SILBERLINE SFB-9012")
                    );
            UpdateIngredient("5AE19",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.44  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10950          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINUM PASTE PR-9866G")
                    );
            UpdateIngredient("5AE62",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.42  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10952          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XY-1002")
                    );
            UpdateIngredient("5AE75",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.4  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10953          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINIUM PIGMENT PASTE JS-866")
                    );
            // Some codes with an A in them (5A676 and others) are registered as Mica, not
            // Aluminum. Go by the type argument, not the code.
            UpdateIngredient("5A676",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.9  ,
                    cg:  ColorGroup.Gray,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10959          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XIRALLIC T60-10 SW CRYSTAL SILVER")
                    );
            UpdateIngredient("5A677",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  4.0  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10960          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XIRALLIC T60-20 SW SUNBEAM GOLD")
                    );
            UpdateIngredient("5A678",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  4.2  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10961          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XIRALLIC F60-51 SW RADIANT RED")
                    );
            UpdateIngredient("5A692",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  4.1  ,
                    cg:  ColorGroup.Brown,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  10962          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XIRALLIC F60-50 SW FIRESIDE COPPER")
                    );
            // This entry's chsg of 1.46 is far below the roughly 3.8–4.2 of the other Mica entries
            // in this group.
            UpdateIngredient("5A704",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  1.46  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11318          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XIRALLIC T60-23 SW GALAXY BLUE")
                    );
            UpdateIngredient("5A731",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  4.0  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11319          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XIRALLIC T60-24 SW STELLAR GREEN")
                    );
            UpdateIngredient("5A798",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.9  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11320          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XIRALLIC T60-21 SW SOLARIS RED")
                    );
            UpdateIngredient("5AB92",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.8  ,
                    cg:  ColorGroup.Gray,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11321          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "XIRALLIC T61-10 WNT MICRO SILVER")
                    );
            UpdateIngredient("5P014",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.5  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11324          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9524 RED SATIN WR")
                    );
            UpdateIngredient("5P024",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.0  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11327          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9103 STERLING SILVER WR")
                    );
            UpdateIngredient("5P059",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11378          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9303 ROYAL GOLD WR")
                    );
            UpdateIngredient("5P084",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.3  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11379          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9323 ROYAL GOLD SATIN WR")
                    );
            UpdateIngredient("5P103",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Brown,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11384          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9217 RUTILE COPPER PEARL WR")
                    );
            UpdateIngredient("5P178",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11385          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9119 POLAR WHITE WR")
                    );
            UpdateIngredient("5P214",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.592  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11388          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Iriodin 600 Black MICA")
                    );
            UpdateIngredient("5P216",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.25  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11389          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Pyrisma T40-23 SW Blue")
                    );
            UpdateIngredient("5P330",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.9  ,
                    cg:  ColorGroup.Gray,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11391          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9602 SW SILVER-GREY")
                    );
            UpdateIngredient("5P512",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.9  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11393          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Reflex Ultra Silk R-900M")
                    );
            UpdateIngredient("5P618",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.15  ,
                    cg:  ColorGroup.Turquoise,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11394          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PYRISMA T40-25 SW TURQUOISE")
                    );
            UpdateIngredient("5P644",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.15  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11395          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD221 Satin Blue")
                    );
            UpdateIngredient("5P645",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11396          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD201 Satin Gold")
                    );
            UpdateIngredient("5P646",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.0  ,
                    cg:  ColorGroup.Gray,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11397          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD111 Satin Silver")
                    );
            UpdateIngredient("5P653",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.95  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11398          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD401 Shiny Black")
                    );
            UpdateIngredient("5P654",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.95  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11399          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD402 Silver Black")
                    );
            UpdateIngredient("5P655",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.0  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11400          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD121 Lustrous Satin")
                    );
            UpdateIngredient("5P666",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.9  ,
                    cg:  ColorGroup.Brown,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11402          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 502 Red Brown")
                    );
            UpdateIngredient("5P667",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.0  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11403          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 121 WR Shiny Satin")
                    );
            UpdateIngredient("5P673",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11404          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD225 Pearlescent Blue")
                    );
            UpdateIngredient("5P675",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.95  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11405          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD205 Pearlescent Pearl")
                    );
            UpdateIngredient("5P676",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11406          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD211 Satin Red")
                    );
            UpdateIngredient("5P688",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11407          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 211 WR Satin Red")
                    );
            UpdateIngredient("5P697",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.95  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11408          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 215 Pearlescent Red")
                    );
            UpdateIngredient("5P708",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11409          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 219 WR Pearl Purple")
                    );
            UpdateIngredient("5P711",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11410          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 225 WR Pearl Blue")
                    );
            UpdateIngredient("5P713",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.15  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11411          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 235 WR Pearl Green")
                    );
            UpdateIngredient("5P718",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11412          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 308 WR Classical Gold")
                    );
            UpdateIngredient("5P750",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.97  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11413          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 504 Wine Red")
                    );
            UpdateIngredient("5P775",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11414          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 6005 Super Glossy White")
                    );
            UpdateIngredient("5P786",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.95  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11416          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "C-900S Chaos Dazzling Standard")
                    );
            UpdateIngredient("5P800",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11417          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 6003 Super Luster White")
                    );
            UpdateIngredient("5P806",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.95  ,
                    cg:  ColorGroup.Brown,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11418          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 520 Bronze Satin")
                    );
            UpdateIngredient("5P831",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11419          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 219 Pearl Purple")
                    );
            UpdateIngredient("5P838",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Orange,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11420          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "PYRISMA M40-58 SW AMBERCUP ORANGE")
                    );
            UpdateIngredient("5P874",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.5  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11421          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "MIRAVAL 95311 WR SCENIC WHITE")
                    );
            UpdateIngredient("5P898",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11422          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 522 Red Brown Satin")
                    );
            UpdateIngredient("5P910",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.95  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11423          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ME2040PS")
                    );
            UpdateIngredient("5P911",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.95  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  11424          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ME2025PS")
                    );
            UpdateIngredient("PDS5Z-02002(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.93  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  12230          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "HFB BLACK DISP.")
                    );
            UpdateIngredient("PDS5Z-01131(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15004          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2LLCP9039T BLACK PASTE")
                    );
            UpdateIngredient("822AI-BJS-10750",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.02  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15009          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "AI TCG BLACK PASTE")
                    );
            UpdateIngredient("PDS5B-01119(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.45  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15014          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "AI TCG 2LLCP5022T BLUE PASTE")
                    );
            UpdateIngredient("PDS5G-01121(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.25  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15019          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2LLCP1032T YELLOW PASTE")
                    );
            UpdateIngredient("822AI-WJS-10749",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.54  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15024          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "AI TCG WHITE PASTE")
                    );
            UpdateIngredient("PDS5R-01118(J)",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.62  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15029          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2LLCP3055T RED PASTE")
                    );
            UpdateIngredient("822-RJS-11843",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15034          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU Red Paste")
                    );
            UpdateIngredient("822-RJS-11844",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15039          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU Red Paste")
                    );
            UpdateIngredient("822-AJS-11845",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15044          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU Violet Paste")
                    );
            UpdateIngredient("822-AJS-11846",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15049          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "2K PU Blue Paste")
                    );
            UpdateIngredient("901-BJS-002",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15054          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT BLACK PASTE")
                    );
            UpdateIngredient("901-WJS-075",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.53  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15059          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT TI-PURE R-960 PASTE")
                    );
            UpdateIngredient("901-WJS-071",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.14  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15064          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT UV TITAN WHITE PASTE")
                    );
            UpdateIngredient("901-RJS-013",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15074          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT RED C PASTE")
                    );
            UpdateIngredient("901-RJS-062",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.99  ,
                    cg:  ColorGroup.Magenta,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15079          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT MAGENTA R PASTE")
                    );
            UpdateIngredient("901-AJS-007",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.0  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15084          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT BLUE 15:2 PASTE")
                    );
            UpdateIngredient("901-AJS-072",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.97  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15089          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT VIOLET B PASTE")
                    );
            UpdateIngredient("901-YJS-035",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.2  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15094          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT YELLOW IRON OXIDE PASTE")
                    );
            UpdateIngredient("901-YJS-011",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.02  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15099          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ECO-COAT YELLOW H4G PASTE")
                    );
            UpdateIngredient("50-BJS-10151",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.96  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15104          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "GU BLACK BASE")
                    );
            UpdateIngredient("50-BJS-10095",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.01  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15109          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "GU BLACK PASTE")
                    );
            UpdateIngredient("50-RJS-10154",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15114          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "GU Red Paste")
                    );
            UpdateIngredient("50-RJS-10155",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.98  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15119          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "GU Red Paste")
                    );
            UpdateIngredient("5UE93",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  1.13  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15124          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "RED10669F nanometer Paste")
                    );
            UpdateIngredient("5X888",
                new IngredientInfo(
                    type:  IngredientType.Tone,
                    chsg:  0.95  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15134          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "NSP-CZ 051(D) WHITE nanometer Paste")
                    );
            UpdateIngredient("5A242",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.42  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15239          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Aluminum Slurry 108")
                    );
            UpdateIngredient("5A861",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.16  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15244          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "LX-8528S")
                    );
            UpdateIngredient("5AD20",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.4  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15249          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINIUM PASTE STAPA ZP 10778")
                    );
            UpdateIngredient("5AC41",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.2  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15254          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINUM PASTE D451 RE")
                    );
            UpdateIngredient("5AB69",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.15  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15259          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "D111RE ALUMINUM PASTE")
                    );
            UpdateIngredient("5AF40",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.3  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15264          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINIUM PASTE D851 BL")
                    );
            UpdateIngredient("5AD83",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.2  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15269          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "ALUMINIUM PASTE D452BL")
                    );
            UpdateIngredient("5AA16",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  0.96  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15284          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "STARBRITE 6108EAC ALUMINUM DISPERSION")
                    );
            UpdateIngredient("5AD28",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.0  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15289          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "DECOMET VP/13187")
                    );
            UpdateIngredient("5AD50",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.45  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15299          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SBC AQ J9070 B5A")
                    );
            UpdateIngredient("5A033",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.4  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15304          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "STAPA IL HYDROLAN 2197")
                    );
            UpdateIngredient("5AF16",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.58  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15309          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "LX-9808A ALUMINIUM PASTE")
                    );
            UpdateIngredient("5AF32",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.3  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15314          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "AN-0931SE ALUMINUM PIGMENT")
                    );
            UpdateIngredient("5AF31",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.3  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15319          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "AN-0920SE ALUMINIUM PIGMENT")
                    );
            UpdateIngredient("5AF76",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.3  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15324          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SBCAQJ9010")
                    );
            UpdateIngredient("5AF62",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.3  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15329          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "L90084")
                    );
            UpdateIngredient("5AD38",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.45  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15334          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SBC AQ J6813 B3B")
                    );
            UpdateIngredient("5A324",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.7  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15339          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "STAPA IL HYDROLAN 801 NO. 55900/G")
                    );
            UpdateIngredient("5AD21",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.45  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15344          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SBC AQ J6820 B3B")
                    );
            UpdateIngredient("5A325",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.4  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15349          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "STAPA IL HYDROLAN 501 NO. 55900/G")
                    );
            UpdateIngredient("5AD62",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.45  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15359          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SBC AQ J6843 B3B")
                    );
            UpdateIngredient("5AD68",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.45  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15364          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "SBC AQ J 6852 B3B")
                    );
            UpdateIngredient("5P306",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15369          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9111 RUTILE FINE SATIN SW")
                    );
            UpdateIngredient("5P407",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.0  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15374          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9119 POLAR WHITE SW")
                    );
            UpdateIngredient("5P296",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.9  ,
                    cg:  ColorGroup.Gray,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15379          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9103 STERLING SILVER")
                    );
            UpdateIngredient("5P672",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15384          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD6002 SUPER BRIGHT WHITE")
                    );
            UpdateIngredient("5P686",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.85  ,
                    cg:  ColorGroup.Gray,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15389          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD173 SERICEOUS PEARL")
                    );
            UpdateIngredient("5P652",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.7  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15394          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD103 ARGENT PEARL")
                    );
            UpdateIngredient("5P489",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.25  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15404          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CHAOS RUTILE FINE WHITE C-901D")
                    );
            UpdateIngredient("5PA31",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15409          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CRYSTAL SLIVER WHITE SERIES KC8200K")
                    );
            UpdateIngredient("5P989",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.65  ,
                    cg:  ColorGroup.Gray,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15414          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "AXION RUTILE DAZZLING STANDARD AX-901K")
                    );
            UpdateIngredient("5P973",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.65  ,
                    cg:  ColorGroup.White,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15419          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "AXION RUTILE SHIMMERDING WHITE AX-901B")
                    );
            UpdateIngredient("5P854",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.0  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15424          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 97205 ULTRARUTILEPLATINUMGOLD SW")
                    );
            UpdateIngredient("5P395",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.3  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15429          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 97215 ULTRA RUTILE RED PEARL SW")
                    );
            UpdateIngredient("5P442",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.0  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15434          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 97217 ULTRA RUTILE COPPER PEARL")
                    );
            UpdateIngredient("5P757",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.95  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15439          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 217 PEARL RED COPPER")
                    );
            UpdateIngredient("5P698",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15454          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD223 SATIN PURPLE")
                    );
            UpdateIngredient("5P767",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.2  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15459          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 97225 ULTRA RUTILE BLUE PEARL SW")
                    );
            UpdateIngredient("5P651",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15474          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD231 SATIN GREEN")
                    );
            UpdateIngredient("5P754",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.15  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15479          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD235 PEARL GREEN")
                    );
            UpdateIngredient("5P712",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.15  ,
                    cg:  ColorGroup.Green,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15484          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 231 WR SATIN GREEN")
                    );
            UpdateIngredient("5P280",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.9  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15489          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9307 STAR GOLD SW")
                    );
            UpdateIngredient("5P671",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15499          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD302 SATIN GOLD")
                    );
            UpdateIngredient("5P755",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15504          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD323 ROYAL SATIN")
                    );
            UpdateIngredient("5P702",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Yellow,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15509          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 303 ROYAL GOLD")
                    );
            UpdateIngredient("5P573",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.9  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15514          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "COLORSTREAM F10-51 LAVA RED")
                    );
            UpdateIngredient("5P344",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.3  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15529          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9505 RED VIOLET SW")
                    );
            UpdateIngredient("5P679",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Red,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15534          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 524 WINE RED SATIN")
                    );
            UpdateIngredient("5P773",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.0  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15539          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 525 MAUVE SATIN")
                    );
            UpdateIngredient("5P772",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  2.95  ,
                    cg:  ColorGroup.Brown,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15549          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 500 BRONZE")
                    );
            UpdateIngredient("5P701",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15554          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD425B GEMSTONES BLUE")
                    );
            UpdateIngredient("5P753",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.05  ,
                    cg:  ColorGroup.Blue,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15559          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 427 COBALT BLUE")
                    );
            UpdateIngredient("5P805",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.1  ,
                    cg:  ColorGroup.Purple,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15569          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "FWD 419B INVARIABLE PURPLE")
                    );
            UpdateIngredient("5P548",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.15  ,
                    cg:  ColorGroup.Gray,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15574          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "IRIODIN 9612 SILVERGREY FINE SATIN SW")
                    );
            UpdateIngredient("5P931",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.35  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15579          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CHAOS FINE BLACK PEARL C-119D")
                    );
            UpdateIngredient("5P782",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.65  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  15584          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CHAOS OCEAN BLACK C-118K")
                    );
            UpdateIngredient("5A968",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.42  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42157          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Aluminium")
                    );
            UpdateIngredient("5AG20",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.4  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42158          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Aluminium")
                    );
            UpdateIngredient("5AG21",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.4  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42159          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Aluminium")
                    );
            UpdateIngredient("5AG22",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.4  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42160          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Aluminium")
                    );
            UpdateIngredient("5AG23",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.4  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42161          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Aluminium")
                    );
            UpdateIngredient("5AG25",
                new IngredientInfo(
                    type:  IngredientType.Aluminum,
                    chsg:  1.4  ,
                    cg:  ColorGroup.None,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42162          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "Aluminium")
                    );
            // Same description as T003362, which was added above, but a separate key and id. Only
            // this key is used in a subset.
            UpdateIngredient("5P967",
                new IngredientInfo(
                    type:  IngredientType.Mica,
                    chsg:  3.25  ,
                    cg:  ColorGroup.Black,
                    a:  Availability.AvailableInFormulationSection  ,
                    ingredientId:  42163          ,
                    b:  false,
                    cscl:  0            ,
                    rm:  0,
                    svp:  0           ,
                    tvp:  0             ,
                    vf:  1           ,
                    description:  "CHAOS SUPER BLACK PEARL C-119S")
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

/*
 * Defines one product family: it loads an embedded binary product file once, then sets up per-code
 * concentration limits, pairs of codes that must not be combined, ingredient records,
 * combined-toner limits and named toner subsets on the ProductFamily base. The static constructor
 * fills the shared ProductStream byte array before any instance exists. Each instance constructor
 * then wraps that array in a new MemoryStream for the base DecodeContext and registers the KM and
 * SSM limit tables and the dont pairs. The three protected overrides supply the ingredient,
 * combined-bound and subset data. The Toners class holds the code strings that the subset
 * definitions use.
 */
#region

using System.IO;
using System.Reflection;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;

#endregion

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed family type with family number 1041; all of its data is fixed in code here except the
    /// decoded product file. Every code string used below is a four-digit numeric string. The same
    /// code can appear in the bounds tables, the dont pairs, the ingredient list and the subsets,
    /// so a code that is renamed or removed has to be changed in each of those places together.
    /// </summary>
    public sealed class BasecoatRetailFamily : ProductFamily
    {
        #region Constructor

        /// <summary>
        /// Runs once per application domain, before the first instance is built or the first static
        /// member is used. If it throws, the runtime wraps the exception in a
        /// TypeInitializationException and the type stays unusable for the rest of the process, so
        /// a missing resource makes every later attempt to create this family fail as well.
        /// </summary>
        static BasecoatRetailFamily()
        {
            // GetManifestResourceStream matches this string exactly and case-sensitively against
            // the manifest resource names, so the embedded file has to be stored under exactly
            // this name.
            const string resourceProductFilename = "1041.product";

            // GetExecutingAssembly returns the assembly that contains this code, so the product
            // file has to be embedded in the same assembly as this class. The using block disposes
            // the resource stream once the bytes are copied out.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceProductFilename))
            {
                // GetManifestResourceStream returns null when no resource has the given name. The
                // check turns that case into a ProductProfileInitializationException that names
                // the resource, and ProductStream stays unassigned.
                if (stream == null)
                {
                    throw new ProductProfileInitializationException(
                        string.Format(
                            "Cannot locate K&S data product file in assembly resource with name {0}.",
                            resourceProductFilename));
                }

                // The array is sized from the full stream length, and the following Read fills it
                // starting at offset 0.
                ProductStream = new byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves every byte from offset 8 onward down to offset 2 within the same array,
                // while the first two bytes stay where they are. Array.Copy handles the
                // overlapping source and destination as if it copied through a temporary buffer,
                // so no byte is overwritten before it has been read. Example with a 100-byte
                // array: bytes 8 to 99 end up at 2 to 93, bytes 94 to 99 keep their old values,
                // and the array length stays at 100. The decoded content therefore ends six bytes
                // before the end of the array.
                System.Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Passes the family number, name, short code and a DecodeContext over a fresh MemoryStream
        /// on the static ProductStream to the base. The constructor then registers the
        /// formulation-settings service, commits the KM and SSM limit tables, and fills dont with
        /// code pairs. Each instance gets its own stream object, but the bytes behind it come from
        /// the single static array.
        /// </summary>
        internal BasecoatRetailFamily()
            : base(1041, "Basecoat Retail Family", "BRETPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // register specific implementation for IFormulationSettings
            RegisterServiceByType<IFormulationSettings, BasecoatRetailFamilyFormulationSettings>();

            #region Bounds
            // The KM and SSM setups share this one try block. If SetBoundsForKM throws a
            // ProductProfileInitializationException whose IsError is false, the exception is
            // swallowed and the SSM tables below are never built or committed. If IsError is true,
            // the exception is rethrown wrapped in a System.Exception that carries the family
            // number.
            try
            {
                // Setup KM bounds
                var KMLowerLimits = new Limits(Limit.RatioLimited, Model.Units.Concentration);

                // Each Add pairs a code with a Limit made of two numbers between 0 and 1 and
                // optional RuleFlags. The lower and upper KM tables hold the same 22 codes with
                // the same flags. They differ only for 2723 and 2435, whose first number is 0.000
                // here and 0.100 in the upper table.
                KMLowerLimits.Add("3200", new Limit(0.000, 1.000));
                KMLowerLimits.Add("2670", new Limit(0.000, 1.000, RuleFlags.FreezeEnabled));
                KMLowerLimits.Add("2700", new Limit(0.000, 1.000, RuleFlags.HidingEnabled));
                // RuleFlags values are combined with a bitwise OR, so one code can carry several
                // flags at once; here 2723 gets both StrengthBandEnable and FreezeEnabled.
                KMLowerLimits.Add("2723", new Limit(0.000, 1.000, RuleFlags.StrengthBandEnable | RuleFlags.FreezeEnabled));
                // Codes 2800 and 2000 are the only KM entries whose second number is below 1.000
                // together with BlackWarnEnable (0.400 and 0.550). The same values are repeated in
                // the upper table.
                KMLowerLimits.Add("2800", new Limit(0.000, 0.400, RuleFlags.BlackWarnEnable));
                KMLowerLimits.Add("2840", new Limit(0.000, 1.000, RuleFlags.FreezeEnabled));
                KMLowerLimits.Add("2923", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMLowerLimits.Add("2000", new Limit(0.000, 0.550, RuleFlags.BlackWarnEnable));
                KMLowerLimits.Add("2232", new Limit(0.000, 0.500, RuleFlags.StrengthBandEnable));
                KMLowerLimits.Add("2233", new Limit(0.000, 1.000, RuleFlags.Disabled));
                // 2236 and 2246 are the only KM entries that start at 0.200, and they do so in
                // both the lower and the upper table.
                KMLowerLimits.Add("2236", new Limit(0.200, 1.000, RuleFlags.KMReferenceImageEnable));
                KMLowerLimits.Add("2246", new Limit(0.200, 1.000, RuleFlags.Disabled));
                KMLowerLimits.Add("2276", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMLowerLimits.Add("2434", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMLowerLimits.Add("2435", new Limit(0.000, 0.500, RuleFlags.HighSWEnable));
                KMLowerLimits.Add("2456", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMLowerLimits.Add("2457", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMLowerLimits.Add("2545", new Limit(0.000, 1.000, RuleFlags.HidingEnabled));
                KMLowerLimits.Add("2565", new Limit(0.000, 1.000, RuleFlags.FreezeEnabled));
                KMLowerLimits.Add("2623", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMLowerLimits.Add("2654", new Limit(0.000, 1.000, RuleFlags.HidingEnabled));
                KMLowerLimits.Add("2655", new Limit(0.000, 1.000, RuleFlags.KMReferenceImageEnable));

                // Built with the same Limits constructor arguments as the lower table, and both
                // tables are handed to SetBoundsForKM together as one lower/upper pair.
                var KMUpperLimits = new Limits(Limit.RatioLimited, Model.Units.Concentration);

                KMUpperLimits.Add("3200", new Limit(0.000, 1.000));
                KMUpperLimits.Add("2670", new Limit(0.000, 1.000, RuleFlags.FreezeEnabled));
                KMUpperLimits.Add("2700", new Limit(0.000, 1.000, RuleFlags.HidingEnabled));
                // First number is 0.100 here against 0.000 in the lower table. Any change to this
                // entry should be checked against the matching lower-table entry.
                KMUpperLimits.Add("2723", new Limit(0.100, 1.000, RuleFlags.StrengthBandEnable | RuleFlags.FreezeEnabled));
                KMUpperLimits.Add("2800", new Limit(0.000, 0.400, RuleFlags.BlackWarnEnable));
                KMUpperLimits.Add("2840", new Limit(0.000, 1.000, RuleFlags.FreezeEnabled));
                KMUpperLimits.Add("2923", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMUpperLimits.Add("2000", new Limit(0.000, 0.550, RuleFlags.BlackWarnEnable));
                KMUpperLimits.Add("2232", new Limit(0.000, 0.500, RuleFlags.StrengthBandEnable));
                KMUpperLimits.Add("2233", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMUpperLimits.Add("2236", new Limit(0.200, 1.000, RuleFlags.KMReferenceImageEnable));
                KMUpperLimits.Add("2246", new Limit(0.200, 1.000, RuleFlags.Disabled));
                KMUpperLimits.Add("2276", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMUpperLimits.Add("2434", new Limit(0.000, 1.000, RuleFlags.Disabled));
                // Like 2723, this is one of the two KM codes whose first number is 0.100 here and
                // 0.000 in the lower table; the 0.500 second number and the HighSWEnable flag
                // match the lower table.
                KMUpperLimits.Add("2435", new Limit(0.100, 0.500, RuleFlags.HighSWEnable));
                KMUpperLimits.Add("2456", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMUpperLimits.Add("2457", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMUpperLimits.Add("2545", new Limit(0.000, 1.000, RuleFlags.HidingEnabled));
                KMUpperLimits.Add("2565", new Limit(0.000, 1.000, RuleFlags.FreezeEnabled));
                KMUpperLimits.Add("2623", new Limit(0.000, 1.000, RuleFlags.Disabled));
                KMUpperLimits.Add("2654", new Limit(0.000, 1.000, RuleFlags.HidingEnabled));
                KMUpperLimits.Add("2655", new Limit(0.000, 1.000, RuleFlags.KMReferenceImageEnable));

                //commit
                SetBoundsForKM(KMLowerLimits, KMUpperLimits);


                // Setup SSM bounds
                var SSMLowerLimits = new Limits(Limit.RatioLimited, Model.Units.Concentration);

                // The SSM tables cover a different set of codes from the KM tables. They include
                // the pearl codes, the 2001–2009 range, 1990 and 2100/2102, but they have no 3200
                // or 2800 entry. Most entries are RuleFlags.Disabled.
                SSMLowerLimits.Add("2670", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2700", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2723", new Limit(0.000, 1.000, RuleFlags.StrengthBandEnable));
                SSMLowerLimits.Add("2840", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2903", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2910", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2911", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2923", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2924", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2925", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2926", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2941", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2942", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2947", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2952", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2954", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2963", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2964", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2968", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2975", new Limit(0.000, 1.000, RuleFlags.Disabled));
                // 1990 appears only in the SSM tables, with a second number of 0.200 and
                // BlackWarnEnable. 2000 keeps the same 0.550 and flag that it has in the KM
                // tables.
                SSMLowerLimits.Add("1990", new Limit(0.000, 0.200, RuleFlags.BlackWarnEnable));
                SSMLowerLimits.Add("2000", new Limit(0.000, 0.550, RuleFlags.BlackWarnEnable));
                SSMLowerLimits.Add("2001", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2003", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2004", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2005", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2006", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2007", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2008", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2009", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2100", new Limit(0.000, 1.000, RuleFlags.WhiteWarnEnable));
                SSMLowerLimits.Add("2102", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2203", new Limit(0.000, 1.000, RuleFlags.KMReferenceImageEnable));
                SSMLowerLimits.Add("2232", new Limit(0.000, 1.000, RuleFlags.KMReferenceImageEnable));
                SSMLowerLimits.Add("2233", new Limit(0.000, 1.000, RuleFlags.WhiteWarnEnable));
                // 2236 combines KMReferenceImageEnable and DepthConstraintEnable and caps the
                // second number at 0.500. In the KM tables it has a lower bound of 0.200 with only
                // KMReferenceImageEnable.
                SSMLowerLimits.Add("2236", new Limit(0.000, 0.500, RuleFlags.KMReferenceImageEnable | RuleFlags.DepthConstraintEnable));
                SSMLowerLimits.Add("2244", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2276", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2400", new Limit(0.000, 1.000, RuleFlags.Disabled));
                // 2434 is the only entry, in either SSM table, flagged LowSWEnable, while in the
                // KM tables 2435 is the code that carries HighSWEnable.
                SSMLowerLimits.Add("2434", new Limit(0.000, 0.500, RuleFlags.LowSWEnable));
                SSMLowerLimits.Add("2435", new Limit(0.000, 1.000, RuleFlags.KMReferenceImageEnable));
                SSMLowerLimits.Add("2455", new Limit(0.000, 0.500, RuleFlags.KMReferenceImageEnable));
                SSMLowerLimits.Add("2456", new Limit(0.000, 0.500, RuleFlags.Disabled));
                SSMLowerLimits.Add("2457", new Limit(0.000, 0.500, RuleFlags.Disabled));
                SSMLowerLimits.Add("2545", new Limit(0.000, 1.000, RuleFlags.KMReferenceImageEnable));
                SSMLowerLimits.Add("2565", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2623", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2654", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMLowerLimits.Add("2655", new Limit(0.000, 1.000, RuleFlags.KMReferenceImageEnable));

                // Mirrors the SSM lower table code for code and flag for flag. The differences are
                // in the first number: 2723 goes from 0.000 to 0.100, and the
                // KMReferenceImageEnable codes 2203, 2232, 2236, 2435, 2455, 2545 and 2655 go from
                // 0.000 to 0.010.
                var SSMUpperLimits = new Limits(Limit.RatioLimited, Model.Units.Concentration);

                SSMUpperLimits.Add("2670", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2700", new Limit(0.000, 1.000, RuleFlags.Disabled));
                // The 0.100 first number for 2723 matches the value it has in the KM upper table.
                SSMUpperLimits.Add("2723", new Limit(0.100, 1.000, RuleFlags.StrengthBandEnable));
                SSMUpperLimits.Add("2840", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2903", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2910", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2911", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2923", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2924", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2925", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2926", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2941", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2942", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2947", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2952", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2954", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2963", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2964", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2968", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2975", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("1990", new Limit(0.000, 0.200, RuleFlags.BlackWarnEnable));
                SSMUpperLimits.Add("2000", new Limit(0.000, 0.550, RuleFlags.BlackWarnEnable));
                SSMUpperLimits.Add("2001", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2003", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2004", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2005", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2006", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2007", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2008", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2009", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2100", new Limit(0.000, 1.000, RuleFlags.WhiteWarnEnable));
                SSMUpperLimits.Add("2102", new Limit(0.000, 1.000, RuleFlags.Disabled));
                // From here, each KMReferenceImageEnable entry has a first number of 0.010 rather
                // than the 0.000 of the lower table; the second numbers stay the same as in the
                // lower table.
                SSMUpperLimits.Add("2203", new Limit(0.010, 1.000, RuleFlags.KMReferenceImageEnable));
                SSMUpperLimits.Add("2232", new Limit(0.010, 1.000, RuleFlags.KMReferenceImageEnable));
                SSMUpperLimits.Add("2233", new Limit(0.000, 1.000, RuleFlags.WhiteWarnEnable));
                SSMUpperLimits.Add("2236", new Limit(0.010, 0.500, RuleFlags.KMReferenceImageEnable | RuleFlags.DepthConstraintEnable));
                SSMUpperLimits.Add("2244", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2276", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2400", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2434", new Limit(0.000, 0.500, RuleFlags.LowSWEnable));
                SSMUpperLimits.Add("2435", new Limit(0.010, 1.000, RuleFlags.KMReferenceImageEnable));
                SSMUpperLimits.Add("2455", new Limit(0.010, 0.500, RuleFlags.KMReferenceImageEnable));
                SSMUpperLimits.Add("2456", new Limit(0.000, 0.500, RuleFlags.Disabled));
                SSMUpperLimits.Add("2457", new Limit(0.000, 0.500, RuleFlags.Disabled));
                SSMUpperLimits.Add("2545", new Limit(0.010, 1.000, RuleFlags.KMReferenceImageEnable));
                SSMUpperLimits.Add("2565", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2623", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2654", new Limit(0.000, 1.000, RuleFlags.Disabled));
                SSMUpperLimits.Add("2655", new Limit(0.010, 1.000, RuleFlags.KMReferenceImageEnable));

                // Commits the SSM pair in the same way as SetBoundsForKM does for KM. This call is
                // only reached when every Add above it and the KM commit finished without
                // throwing.
                SetBoundsForSSM(SSMLowerLimits, SSMUpperLimits);

            }
            catch (ProductProfileInitializationException e)
            {
                //to find out where an exception occurs, need to step into the function in the offending
                //assembly not here.  note that the original exceptions in some cases are not exceptions
                if (e.IsError)
                    throw new System.Exception(string.Format("Initialization error occurred for family {0}.",
                        e.FamilyNumber), e);
            }
            #endregion

            #region DependentTonerList
            // Fills dont with pairs built by Create from two codes, grouped by the first code. For
            // example, 2968 is paired with 2005, 2925, 2924 and 2923. The insertion order follows
            // these groups as they are written; nothing here removes duplicates, so adding a pair
            // that is already present puts it in the list twice.
            dont.Add(Create("2968", "2005"));
            dont.Add(Create("2968", "2925"));
            dont.Add(Create("2968", "2924"));
            dont.Add(Create("2968", "2923"));
            // 2457, 2456, 2455 and 2400 each get the same four partners: 2723, 2276, 2700 and
            // 2670.
            dont.Add(Create("2457", "2723"));
            dont.Add(Create("2457", "2276"));
            dont.Add(Create("2457", "2700"));
            dont.Add(Create("2457", "2670"));
            dont.Add(Create("2456", "2723"));
            dont.Add(Create("2456", "2276"));
            dont.Add(Create("2456", "2700"));
            dont.Add(Create("2456", "2670"));
            // 2246 is paired with seven codes: the 2655/2654/2623/2565/2545 set plus 2700 and
            // 2670. 2236 and 2203 further down get only the five-code set, without 2700 and 2670.
            dont.Add(Create("2246", "2655"));
            dont.Add(Create("2246", "2654"));
            dont.Add(Create("2246", "2700"));
            dont.Add(Create("2246", "2670"));
            dont.Add(Create("2246", "2623"));
            dont.Add(Create("2246", "2565"));
            dont.Add(Create("2246", "2545"));
            dont.Add(Create("2236", "2655"));
            dont.Add(Create("2236", "2654"));
            dont.Add(Create("2236", "2623"));
            dont.Add(Create("2236", "2565"));
            dont.Add(Create("2236", "2545"));
            // 2975 has its own partner set: 2005, 2952, 2942 and 2923. The next two groups, 2964
            // and 2963, repeat the four partners used for 2968.
            dont.Add(Create("2975", "2005"));
            dont.Add(Create("2975", "2952"));
            dont.Add(Create("2975", "2942"));
            dont.Add(Create("2975", "2923"));
            dont.Add(Create("2964", "2005"));
            dont.Add(Create("2964", "2925"));
            dont.Add(Create("2964", "2924"));
            dont.Add(Create("2964", "2923"));
            dont.Add(Create("2963", "2005"));
            dont.Add(Create("2963", "2925"));
            dont.Add(Create("2963", "2924"));
            dont.Add(Create("2963", "2923"));
            dont.Add(Create("2455", "2723"));
            dont.Add(Create("2455", "2276"));
            dont.Add(Create("2455", "2700"));
            dont.Add(Create("2455", "2670"));
            // 2435, 2434, 2244, 2233 and 2232 each get the same seven partners as 2246: 2655,
            // 2654, 2700, 2670, 2623, 2565 and 2545.
            dont.Add(Create("2435", "2655"));
            dont.Add(Create("2435", "2654"));
            dont.Add(Create("2435", "2700"));
            dont.Add(Create("2435", "2670"));
            dont.Add(Create("2435", "2623"));
            dont.Add(Create("2435", "2565"));
            dont.Add(Create("2435", "2545"));
            dont.Add(Create("2434", "2655"));
            dont.Add(Create("2434", "2654"));
            dont.Add(Create("2434", "2700"));
            dont.Add(Create("2434", "2670"));
            dont.Add(Create("2434", "2623"));
            dont.Add(Create("2434", "2565"));
            dont.Add(Create("2434", "2545"));
            dont.Add(Create("2400", "2723"));
            dont.Add(Create("2400", "2276"));
            dont.Add(Create("2400", "2700"));
            dont.Add(Create("2400", "2670"));
            dont.Add(Create("2244", "2655"));
            dont.Add(Create("2244", "2654"));
            dont.Add(Create("2244", "2700"));
            dont.Add(Create("2244", "2670"));
            dont.Add(Create("2244", "2623"));
            dont.Add(Create("2244", "2565"));
            dont.Add(Create("2244", "2545"));
            dont.Add(Create("2233", "2655"));
            dont.Add(Create("2233", "2654"));
            dont.Add(Create("2233", "2700"));
            dont.Add(Create("2233", "2670"));
            dont.Add(Create("2233", "2623"));
            dont.Add(Create("2233", "2565"));
            dont.Add(Create("2233", "2545"));
            dont.Add(Create("2232", "2655"));
            dont.Add(Create("2232", "2654"));
            dont.Add(Create("2232", "2700"));
            dont.Add(Create("2232", "2670"));
            dont.Add(Create("2232", "2623"));
            dont.Add(Create("2232", "2565"));
            dont.Add(Create("2232", "2545"));
            // 2203 closes the list with the same five partners as 2236, without 2700 and 2670.
            dont.Add(Create("2203", "2655"));
            dont.Add(Create("2203", "2654"));
            dont.Add(Create("2203", "2623"));
            dont.Add(Create("2203", "2565"));
            dont.Add(Create("2203", "2545"));
            #endregion
        }

        #endregion

        #region Initialization
        /// <summary>
        /// Supplies one IngredientInfo per code: a type, a number near 1, a colour group, an
        /// Availability value, an integer, then fixed false/0/LotControl/0/0 arguments, a trailing
        /// number and a display name. The integers are all different from one another.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // 2010 is the only code here that goes through AddIngredient; every other code goes
            // through UpdateIngredient. It is also the only entry whose trailing number is 3000
            // and whose integer is 33732.
            AddIngredient("2010",
                          new IngredientInfo(IngredientType.Metallic, 0.95, ColorGroup.Unknown, Availability.Use, 33732,
                                             false, 0, LotControl.None, 0, 0, 3000, "Silver Argentum"));
            // 2000 is the only Carrier entry and the only one with LotControl.Required; every
            // other entry uses LotControl.None.
            UpdateIngredient("2000",
                             new IngredientInfo(IngredientType.Carrier, 0.909, ColorGroup.None, Availability.Use, 1,
                                                false, 0, LotControl.Required, 0, 0, 1, "Binder"));
            UpdateIngredient("2001",
                             new IngredientInfo(IngredientType.Metallic, 0.94, ColorGroup.Unknown, Availability.Use, 2,
                                                false, 0, LotControl.None, 0, 0, 1, "Metallic Fine Bright"));
            UpdateIngredient("2003",
                             new IngredientInfo(IngredientType.Metallic, 0.938, ColorGroup.Unknown, Availability.Use, 4,
                                                false, 0, LotControl.None, 0, 0, 1, "Alu Coarse"));
            UpdateIngredient("2004",
                             new IngredientInfo(IngredientType.Metallic, 0.943, ColorGroup.Unknown, Availability.Use, 5,
                                                false, 0, LotControl.None, 0, 0, 1, "Alu Bright"));
            UpdateIngredient("2100",
                             new IngredientInfo(IngredientType.WhiteToner, 0.972, ColorGroup.White, Availability.Use, 6,
                                                false, 0, LotControl.None, 0, 0, 1, "White"));
            UpdateIngredient("2102",
                             new IngredientInfo(IngredientType.WhiteToner, 1.014, ColorGroup.White, Availability.Use, 7,
                                                false, 0, LotControl.None, 0, 0, 1, "White Transp."));
            // 2200 and 2203 onward are typed IngredientType.WhiteToner whatever their ColorGroup,
            // so the type and the colour group are set independently of each other.
            UpdateIngredient("2200",
                             new IngredientInfo(IngredientType.WhiteToner, 0.930, ColorGroup.Red, Availability.Use, 8,
                                                false, 0, LotControl.None, 0, 0, 1, "Red Transparent"));
            UpdateIngredient("2203",
                             new IngredientInfo(IngredientType.WhiteToner, 0.949, ColorGroup.Red, Availability.Use, 9,
                                                false, 0, LotControl.None, 0, 0, 1, "Red (violet) Transp."));
            UpdateIngredient("2232",
                             new IngredientInfo(IngredientType.WhiteToner, 0.987, ColorGroup.Red, Availability.Use, 10,
                                                false, 0, LotControl.None, 0, 0, 1, "Red (orange) Transparent"));
            UpdateIngredient("2233",
                             new IngredientInfo(IngredientType.WhiteToner, 0.984, ColorGroup.Red, Availability.Use, 11,
                                                false, 0, LotControl.None, 0, 0, 1, "Oxide red"));
            UpdateIngredient("2244",
                             new IngredientInfo(IngredientType.WhiteToner, 0.953, ColorGroup.Yellow,
                                                Availability.Use, 13, false, 0, LotControl.None, 0, 0, 1,
                                                "Red (yellow) Transparent"));
            UpdateIngredient("2400",
                             new IngredientInfo(IngredientType.WhiteToner, 0.954, ColorGroup.Yellow,
                                                Availability.Use, 16, false, 0, LotControl.None, 0, 0, 1,
                                                "Yellow (orange) Transparent"));
            UpdateIngredient("2434",
                             new IngredientInfo(IngredientType.WhiteToner, 0.962, ColorGroup.Yellow,
                                                Availability.Use, 17, false, 0, LotControl.None, 0, 0, 1,
                                                "Yellow (orange)"));
            UpdateIngredient("2435",
                             new IngredientInfo(IngredientType.WhiteToner, 0.944, ColorGroup.Yellow,
                                                Availability.Use, 18, false, 0, LotControl.None, 0, 0, 1,
                                                "Yellow (orange) Transparent"));
            UpdateIngredient("2455",
                             new IngredientInfo(IngredientType.WhiteToner, 0.945, ColorGroup.Yellow,
                                                Availability.Use, 20, false, 0, LotControl.None, 0, 0, 1,
                                                "Yellow (green) Transparent"));
            UpdateIngredient("2545",
                             new IngredientInfo(IngredientType.WhiteToner, 0.953, ColorGroup.Green, Availability.Use, 21,
                                                false, 0, LotControl.None, 0, 0, 1, "Green (yellow) Transparent"));
            UpdateIngredient("2565",
                             new IngredientInfo(IngredientType.WhiteToner, 0.931, ColorGroup.Green, Availability.Use, 22,
                                                false, 0, LotControl.None, 0, 0, 1, "Green (blue) Transp."));
            // 2623 is the only entry with Availability.None. It still appears in both KM bound
            // tables as Disabled and as a dont partner, and it is left out of all the subsets.
            UpdateIngredient("2623",
                             new IngredientInfo(IngredientType.WhiteToner, 0.948, ColorGroup.Cyan, Availability.None, 23,
                                                false, 0, LotControl.None, 0, 0, 1, "Blue (violet) Transparent"));
            UpdateIngredient("2670",
                             new IngredientInfo(IngredientType.WhiteToner, 0.939, ColorGroup.Blue, Availability.Use, 25,
                                                false, 0, LotControl.None, 0, 0, 1, "Blue (violet) Transparent"));
            UpdateIngredient("2700",
                             new IngredientInfo(IngredientType.WhiteToner, 0.944, ColorGroup.Blue, Availability.Use, 26,
                                                false, 0, LotControl.None, 0, 0, 1, "Violet (blue) Transparent"));
            UpdateIngredient("2800",
                             new IngredientInfo(IngredientType.WhiteToner, 0.932, ColorGroup.Black, Availability.Use, 28,
                                                false, 0, LotControl.None, 0, 0, 1, "Deep black"));
            UpdateIngredient("2840",
                             new IngredientInfo(IngredientType.WhiteToner, 0.940, ColorGroup.Black, Availability.Use, 29,
                                                false, 0, LotControl.None, 0, 0, 1, "Black"));
            // The Pearl entries, 2910 through 2975 and later 2941 to 2926, sit in the 0.959–0.981
            // range for the second argument.
            UpdateIngredient("2910",
                             new IngredientInfo(IngredientType.Pearl, 0.974, ColorGroup.White, Availability.Use, 30, false,
                                                0, LotControl.None, 0, 0, 1, "White Pearl Fine"));
            UpdateIngredient("2911",
                             new IngredientInfo(IngredientType.Pearl, 0.978, ColorGroup.White, Availability.Use, 31, false,
                                                0, LotControl.None, 0, 0, 1, "White Pearl"));
            UpdateIngredient("2923",
                             new IngredientInfo(IngredientType.Pearl, 0.979, ColorGroup.Red, Availability.Use, 32, false,
                                                0, LotControl.None, 0, 0, 1, "Copper (red) Pearl"));
            UpdateIngredient("2924",
                             new IngredientInfo(IngredientType.Pearl, 0.965, ColorGroup.Red, Availability.Use, 33, false,
                                                0, LotControl.None, 0, 0, 1, "Red Pearl Fine"));
            UpdateIngredient("2925",
                             new IngredientInfo(IngredientType.Pearl, 0.972, ColorGroup.Red, Availability.Use, 34, false,
                                                0, LotControl.None, 0, 0, 1, "Red Pearl"));
            UpdateIngredient("2942",
                             new IngredientInfo(IngredientType.Pearl, 0.973, ColorGroup.Yellow, Availability.Use, 36,
                                                false, 0, LotControl.None, 0, 0, 1, "Yellow (orange) Pearl"));
            UpdateIngredient("2952",
                             new IngredientInfo(IngredientType.Pearl, 0.968, ColorGroup.Green, Availability.Use, 37, false,
                                                0, LotControl.None, 0, 0, 1, "Green (yellow) Pearl"));
            UpdateIngredient("2963",
                             new IngredientInfo(IngredientType.Pearl, 0.970, ColorGroup.LightBlue, Availability.Use, 38, false,
                                                0, LotControl.None, 0, 0, 1, "White (blue) Pearl"));
            UpdateIngredient("2964",
                             new IngredientInfo(IngredientType.Pearl, 0.968, ColorGroup.LightBlue, Availability.Use, 39, false,
                                                0, LotControl.None, 0, 0, 1, "White (blue) Pearl Fine"));
            UpdateIngredient("2975",
                             new IngredientInfo(IngredientType.Pearl, 0.979, ColorGroup.Blue, Availability.Use, 40, false,
                                                0, LotControl.None, 0, 0, 1, "White (violet) Pearl"));
            // 1990 and 1991 are the only IngredientType.ColorControl entries. 1990 is used only in
            // the BRET SSM STD subset and 1991 only in the BRET SSM DM subset.
            UpdateIngredient("1990",
                             new IngredientInfo(IngredientType.ColorControl, 1.023, ColorGroup.None,
                                                Availability.Use, 42, false, 0, LotControl.None, 0, 0, 1,
                                                "Flip toner controller"));
            UpdateIngredient("3200",
                             new IngredientInfo(IngredientType.WhiteToner, 1.097, ColorGroup.White, Availability.Use, 44,
                                                false, 0, LotControl.None, 0, 0, 1, "White High Strength"));
            UpdateIngredient("2006",
                             new IngredientInfo(IngredientType.Metallic, 0.958, ColorGroup.Unknown, Availability.Use, 46,
                                                false, 0, LotControl.None, 0, 0, 1, "Metallic Medium Fine"));
            UpdateIngredient("2654",
                             new IngredientInfo(IngredientType.WhiteToner, 0.940, ColorGroup.Cyan, Availability.Use, 48,
                                                false, 0, LotControl.None, 0, 0, 1, "Blue (green) Transparent"));
            UpdateIngredient("2655",
                             new IngredientInfo(IngredientType.WhiteToner, 0.953, ColorGroup.Cyan, Availability.Use, 49,
                                                false, 0, LotControl.None, 0, 0, 1, "Blue (green)"));
            UpdateIngredient("2007",
                             new IngredientInfo(IngredientType.Metallic, 0.954, ColorGroup.Unknown, Availability.Use, 53,
                                                false, 0, LotControl.None, 0, 0, 1, "Metallic Fine"));
            UpdateIngredient("2236",
                             new IngredientInfo(IngredientType.WhiteToner, 0.964, ColorGroup.Red, Availability.Use, 54,
                                                false, 0, LotControl.None, 0, 0, 1, "Red (Orange)"));
            UpdateIngredient("2005",
                             new IngredientInfo(IngredientType.Metallic, 0.954, ColorGroup.Unknown, Availability.Use, 55,
                                                false, 0, LotControl.None, 0, 0, 1, "Yellow (orange) Metallic"));
            UpdateIngredient("2008",
                             new IngredientInfo(IngredientType.Metallic, 0.945, ColorGroup.Unknown, Availability.Use, 56,
                                                false, 0, LotControl.None, 0, 0, 1, "Metallic Extra Coarse"));
            UpdateIngredient("2009",
                             new IngredientInfo(IngredientType.Metallic, 0.948, ColorGroup.Unknown, Availability.Use, 57,
                                                false, 0, LotControl.None, 0, 0, 1, "Metallic Extra Fine"));
            UpdateIngredient("2276",
                             new IngredientInfo(IngredientType.WhiteToner, 0.957, ColorGroup.Blue, Availability.Use, 58,
                                                false, 0, LotControl.None, 0, 0, 1, "Violet (red) transparent"));
            UpdateIngredient("2723",
                             new IngredientInfo(IngredientType.WhiteToner, 0.926, ColorGroup.Blue, Availability.Use, 59,
                                                false, 0, LotControl.None, 0, 0, 1, "Violet (red) transparent"));
            UpdateIngredient("2246",
                             new IngredientInfo(IngredientType.WhiteToner, 0.964, ColorGroup.Red, Availability.Use, 60,
                                                false, 0, LotControl.None, 0, 0, 1, "Orange (red)"));
            UpdateIngredient("2456",
                             new IngredientInfo(IngredientType.WhiteToner, 1.014, ColorGroup.Yellow, Availability.Use, 61,
                                                false, 0, LotControl.None, 0, 0, 1, "Yellow (green)"));
            UpdateIngredient("2457",
                             new IngredientInfo(IngredientType.WhiteToner, 0.993, ColorGroup.Yellow, Availability.Use, 62,
                                                false, 0, LotControl.None, 0, 0, 1, "Yellow (green)"));
            // 2941, 2954, 2968, 2947, 2903 and 2926 are the only entries whose trailing number is
            // 1.25 rather than 1.
            UpdateIngredient("2941",
                             new IngredientInfo(IngredientType.Pearl, 0.973, ColorGroup.Yellow, Availability.Use, 63,
                                                false, 0, LotControl.None, 0, 0, 1.25, "White (yellow) Pearl"));
            UpdateIngredient("2954",
                             new IngredientInfo(IngredientType.Pearl, 0.974, ColorGroup.Green, Availability.Use, 64,
                                                false, 0, LotControl.None, 0, 0, 1.25, "White (green) Pearl"));
            UpdateIngredient("2968",
                             new IngredientInfo(IngredientType.Pearl, 0.959, ColorGroup.LightBlue, Availability.Use, 65,
                                                false, 0, LotControl.None, 0, 0, 1.25, "Blue Sparkle"));
            UpdateIngredient("2947",
                             new IngredientInfo(IngredientType.Pearl, 0.973, ColorGroup.Yellow, Availability.Use, 66,
                                                false, 0, LotControl.None, 0, 0, 1.25, "Yellow Sparkle"));
            UpdateIngredient("2903",
                             new IngredientInfo(IngredientType.Pearl, 0.981, ColorGroup.White, Availability.Use, 67,
                                                false, 0, LotControl.None, 0, 0, 1.25, "White Sparkle"));
            UpdateIngredient("2926",
                             new IngredientInfo(IngredientType.Pearl, 0.974, ColorGroup.Red, Availability.Use, 68, false,
                                                0, LotControl.None, 0, 0, 1.25, "Red Sparkle"));
            UpdateIngredient("2624",
                             new IngredientInfo(IngredientType.WhiteToner, 0.949, ColorGroup.Cyan, Availability.Use, 69,
                                                false, 0, LotControl.None, 0, 0, 1, "Transparant blue ruby"));
            UpdateIngredient("1991",
                             new IngredientInfo(IngredientType.ColorControl, 0.956, ColorGroup.None,
                                                Availability.Use, 5529, false, 0, LotControl.None, 0, 0, 1,
                                                "Metallic Effect Control"));
            // 3210 has the highest second argument in the list at 1.140. It is used in the BRET
            // NewWhite KM subset in place of 3200.
            UpdateIngredient("3210",
                             new IngredientInfo(IngredientType.WhiteToner, 1.140, ColorGroup.White, Availability.Use,
                                                5530, false, 0, LotControl.None, 0, 0, 1, "Bright White"));
            // 2850 is the only entry marked Availability.ScheduledForRemoval and does not appear
            // in any bounds table, dont pair or subset here.
            UpdateIngredient("2850",
                             new IngredientInfo(IngredientType.WhiteToner, 0.947, ColorGroup.Black,
                                                Availability.ScheduledForRemoval, 14204, false, 0, LotControl.None,
                                                0, 0, 1, "Black (Bluish)"));
        }

        /// <summary>
        /// Each call links two codes with three Limits. Every pair uses 3200 as the second code
        /// except the last, which uses 2100. The first Limit is 0.5 to 1.0 in every call.
        /// </summary>
        protected override void InitializeCombinedTonerBounds()
        {
            // For 2232 with 3200, the second and third Limits are both 0.1 to 0.5. 2236 and 2246
            // below use 0.25 to 0.5, and 2435 uses 0.2 to 0.5.
            AddCombinedTonerBounds("2232", "3200",
                new Limit(0.5, 1.0),
                new Limit(0.1, 0.5),
                new Limit(0.1, 0.5));
            AddCombinedTonerBounds("2236", "3200",
                new Limit(0.5, 1.0),
                new Limit(0.25, 0.5),
                new Limit(0.25, 0.5));
            AddCombinedTonerBounds("2246", "3200",
                new Limit(0.5, 1.0),
                new Limit(0.25, 0.5),
                new Limit(0.25, 0.5));
            AddCombinedTonerBounds("2435", "3200",
                new Limit(0.5, 1.0),
                new Limit(0.2, 0.5),
                new Limit(0.2, 0.5));
            // 2456 is the only code registered twice, once with 3200 and once with 2100, using
            // identical Limits: 0.5–1.0, 0.1–1.0 and 0–1.0.
            AddCombinedTonerBounds("2456", "3200",
                new Limit(0.5, 1.0),
                new Limit(0.1, 1.0),
                new Limit(0, 1.0));
            AddCombinedTonerBounds("2456", "2100",
                new Limit(0.5, 1.0),
                new Limit(0.1, 1.0),
                new Limit(0, 1.0));
        }

        /// <summary>
        /// Defines four named subsets. Each takes a code array, a PhysicalModel and two more codes,
        /// which are 2840 followed by either 3200 or 3210. The two SSM subsets use
        /// SurfaceScattering_BlendVolume and the two KM subsets use SurfaceScattering.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Holds the same codes as BRET SSM STD below, except that it starts with 1991 where
            // the STD list has 1990. Neither SSM array contains 3200, although 3200 is passed as
            // the final argument.
            DefineSubset("BRET SSM DM", new[] {
                Toners._1991,
                Toners._2624,
                Toners._2926,
                Toners._2903,
                Toners._2947,
                Toners._2968,
                Toners._2954,
                Toners._2941,
                Toners._2457,
                Toners._2456,
                Toners._2723,
                Toners._2276,
                Toners._2009,
                Toners._2008,
                Toners._2005,
                Toners._2236,
                Toners._2007,
                Toners._2655,
                Toners._2654,
                Toners._2006,
                Toners._2975,
                Toners._2964,
                Toners._2963,
                Toners._2952,
                Toners._2942,
                Toners._2925,
                Toners._2924,
                Toners._2923,
                Toners._2911,
                Toners._2910,
                Toners._2840,
                Toners._2700,
                Toners._2670,
                Toners._2565,
                Toners._2545,
                Toners._2455,
                Toners._2435,
                Toners._2434,
                Toners._2400,
                Toners._2244,
                Toners._2233,
                Toners._2232,
                Toners._2203,
                Toners._2102,
                Toners._2100,
                Toners._2004,
                Toners._2003,
                Toners._2001,
                Toners._2000
            }, PhysicalModel.SurfaceScattering_BlendVolume, Toners._2840, Toners._3200);

            // Identical to BRET KM STD except that 3210 replaces 3200, both in the array and as
            // the final argument. The two KM lists share the other twenty codes.
            DefineSubset("BRET NewWhite KM", new[]
            {
                Toners._3210,
                Toners._2624,
                Toners._2457,
                Toners._2456,
                Toners._2246,
                Toners._2723,
                Toners._2276,
                Toners._2236,
                Toners._2655,
                Toners._2654,
                Toners._2840,
                Toners._2800,
                Toners._2700,
                Toners._2670,
                Toners._2565,
                Toners._2545,
                Toners._2435,
                Toners._2434,
                Toners._2233,
                Toners._2232,
                Toners._2000
            }, PhysicalModel.SurfaceScattering, Toners._2840, Toners._3210);

            // The KM subsets contain 2800 and 2246, which the SSM subsets leave out, and they have
            // no pearl codes or 2001–2009 codes.
            DefineSubset("BRET KM STD", new[]
            {
                Toners._2624,
                Toners._2457,
                Toners._2456,
                Toners._2246,
                Toners._2723,
                Toners._2276,
                Toners._2236,
                Toners._2655,
                Toners._2654,
                Toners._3200,
                Toners._2840,
                Toners._2800,
                Toners._2700,
                Toners._2670,
                Toners._2565,
                Toners._2545,
                Toners._2435,
                Toners._2434,
                Toners._2233,
                Toners._2232,
                Toners._2000
            }, PhysicalModel.SurfaceScattering, Toners._2840, Toners._3200);

            // This is the only subset that contains 1990. Otherwise its 49 codes, their order and
            // its trailing arguments match BRET SSM DM.
            DefineSubset("BRET SSM STD", new[]
            {
                Toners._2624,
                Toners._2926,
                Toners._2903,
                Toners._2947,
                Toners._2968,
                Toners._2954,
                Toners._2941,
                Toners._2457,
                Toners._2456,
                Toners._2723,
                Toners._2276,
                Toners._2009,
                Toners._2008,
                Toners._2005,
                Toners._2236,
                Toners._2007,
                Toners._2655,
                Toners._2654,
                Toners._2006,
                Toners._1990,
                Toners._2975,
                Toners._2964,
                Toners._2963,
                Toners._2952,
                Toners._2942,
                Toners._2925,
                Toners._2924,
                Toners._2923,
                Toners._2911,
                Toners._2910,
                Toners._2840,
                Toners._2700,
                Toners._2670,
                Toners._2565,
                Toners._2545,
                Toners._2455,
                Toners._2435,
                Toners._2434,
                Toners._2400,
                Toners._2244,
                Toners._2233,
                Toners._2232,
                Toners._2203,
                Toners._2102,
                Toners._2100,
                Toners._2004,
                Toners._2003,
                Toners._2001,
                Toners._2000
            }, PhysicalModel.SurfaceScattering_BlendVolume, Toners._2840, Toners._3200);
        }
        #endregion

        #region Private Fields



        // product file
        private static readonly byte[] ProductStream;
        #endregion

        #region Toner constants
// ReSharper disable InconsistentNaming
        /// <summary>
        /// Toner codes
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its own digits without the underscore. DefineSubset uses
            /// these constants, but the bounds, dont and ingredient calls above use literal
            /// strings, so a changed value here is not carried over to those calls.
            /// </summary>
            internal const string _1990 = "1990";
            internal const string _1991 = "1991";
            internal const string _2000 = "2000";
            internal const string _2001 = "2001";
            internal const string _2003 = "2003";
            internal const string _2004 = "2004";
            internal const string _2005 = "2005";
            internal const string _2006 = "2006";
            internal const string _2007 = "2007";
            internal const string _2008 = "2008";
            internal const string _2009 = "2009";
            internal const string _2010 = "2010";
            internal const string _2100 = "2100";
            internal const string _2102 = "2102";
            internal const string _2200 = "2200";
            internal const string _2203 = "2203";
            internal const string _2232 = "2232";
            internal const string _2233 = "2233";
            internal const string _2236 = "2236";
            internal const string _2244 = "2244";
            internal const string _2246 = "2246";
            internal const string _2276 = "2276";
            internal const string _2400 = "2400";
            internal const string _2434 = "2434";
            internal const string _2435 = "2435";
            internal const string _2455 = "2455";
            internal const string _2456 = "2456";
            internal const string _2457 = "2457";
            internal const string _2545 = "2545";
            internal const string _2565 = "2565";
            internal const string _2623 = "2623";
            internal const string _2624 = "2624";
            internal const string _2654 = "2654";
            internal const string _2655 = "2655";
            internal const string _2670 = "2670";
            internal const string _2700 = "2700";
            internal const string _2723 = "2723";
            internal const string _2800 = "2800";
            internal const string _2840 = "2840";
            internal const string _2850 = "2850";
            internal const string _2903 = "2903";
            internal const string _2910 = "2910";
            internal const string _2911 = "2911";
            internal const string _2923 = "2923";
            internal const string _2924 = "2924";
            internal const string _2925 = "2925";
            internal const string _2926 = "2926";
            internal const string _2941 = "2941";
            internal const string _2942 = "2942";
            internal const string _2947 = "2947";
            internal const string _2952 = "2952";
            internal const string _2954 = "2954";
            internal const string _2963 = "2963";
            internal const string _2964 = "2964";
            internal const string _2968 = "2968";
            internal const string _2975 = "2975";
            internal const string _3200 = "3200";
            internal const string _3210 = "3210";
        }
// ReSharper restore InconsistentNaming
        #endregion
    }
}

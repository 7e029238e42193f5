/*
 * Builds the toner family that the base ProductFamily knows by number 1015. The static constructor
 * loads the embedded resource "1015.product" once, shifts its bytes and keeps them in a shared
 * array. Each instance wraps that array in a DecodeContext, which it passes to the base
 * constructor. The instance constructor then registers two services, sets two pairs of
 * ratio-limited bound tables through SetBoundsForKM and SetBoundsForSSM, and fills the DONT
 * collection with two-toner formulas built by Create. Three overrides supply ingredient records,
 * combined-toner bounds and named toner subsets, and the base class decides when they run. The
 * nested Toners class holds the code strings that the ingredient and subset calls use; the bound
 * and DONT tables use literal strings instead.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using JALRILIX.Products.Customizations;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this class hidden from COM clients even if the assembly as a whole
    /// is marked COM-visible. Because the class is sealed, no subclass can override the three
    /// initialization hooks further down.
    /// </summary>
    [ComVisible(false)]
    public sealed class SydetraPlusFamily
        : ProductFamily
    {
        /// <summary>
        /// The static constructor fills this array once, and every instance then shares it.
        /// readonly fixes only the reference, not the contents, so any write into the array changes
        /// what later instances decode. Each instance wraps it in its own MemoryStream, and
        /// MemoryStream(byte[]) reads the given array directly rather than a copy.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. An
        /// exception thrown here does not reach callers as itself. The runtime wraps it in a
        /// TypeInitializationException, and every later use of the type in the same application
        /// domain throws again without rerunning this code.
        /// </summary>
        static SydetraPlusFamily()
        {
            // Manifest resource names are matched exactly, including case, so renaming the
            // embedded resource without updating this constant makes the lookup return null. The
            // number in the name is the same 1015 that the instance constructor passes to the base
            // class.
            const string resourceName = "1015.product";
            // GetExecutingAssembly returns the assembly that holds this class, so the resource
            // must be embedded in that same assembly. The using block disposes the stream as soon
            // as the bytes have been copied into the array.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null instead of throwing when no resource has
                // the given name, so this check is the only place a missing resource is reported.
                if (stream == null)
                {
                    // This throw happens inside the static constructor, so the try/catch in the
                    // instance constructor never sees it. Callers get a
                    // TypeInitializationException whose InnerException is this exception, with the
                    // resource name in its message.
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName), false, null);
                }

                // The buffer is sized to the stream's full length and keeps that length after the
                // shift below, even though the shift moves the data only within the array.
                ProductStream = new byte[stream.Length];
                // Fills the buffer from offset 0 with a single Read call, before any bytes are
                // moved.
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves every byte from offset 8 to the end down to offset 2. The first two bytes
                // are kept and bytes 2 to 7 are overwritten. The array keeps its length, so its
                // last six bytes keep their old values. Example: for a 20-byte resource, bytes 8
                // to 19 move to 2 to 13, and bytes 14 to 19 stay unchanged. Array.Copy handles the
                // overlap as if the source were copied out first. A resource shorter than 8 bytes
                // gives a negative length, so Array.Copy throws, and that also surfaces as a
                // TypeInitializationException.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the family. C# runs the base
        /// constructor first, so the number, both names and the DecodeContext over the shared bytes
        /// are in place before any registration, bound table or DONT entry below is added.
        /// </summary>
        internal SydetraPlusFamily()
            : base(1015, "Sydetra Plus Family", "ABPPF", new DecodeContext(new MemoryStream(ProductStream))){
            // Runs before every other step in this constructor body, so the binder-rule
            // registration exists before the formulation settings are registered and before the
            // bound tables are handed to the base.
            InitCustomRegistrations();
            
            // Ties IFormulationSettings to SydetraPlusFamilyFormulationSettings for this family,
            // using the same generic registration helper as the binder rules.
            RegisterServiceByType<IFormulationSettings, SydetraPlusFamilyFormulationSettings>();

            #region Set Bounds for Base Kits, Booster Kits

            // Only ProductProfileInitializationException is caught here; any other exception from
            // building the tables or setting bounds leaves the constructor and no instance is
            // created. Both SetBounds calls sit in this one block, so if SetBoundsForKM throws the
            // caught type, SetBoundsForSSM never runs.
            try
            {
                // First of four bound tables, each created with Limit.RatioLimited. Each table
                // maps a toner code to a Limit built from two numbers, where the first never
                // exceeds the second, plus optional RuleFlags. This table and lowerLimits go to
                // SetBoundsForKM together.
                var limits = new Limits(Limit.RatioLimited);

                //Add Limits for Combinations of Toners
                limits.Add("Q725", new Limit(0.0, 0.77, RuleFlags.Default));
                // Most entries in this table span 0.0 to 0.77 and differ only in their RuleFlags;
                // the exceptions are Q933H, Q090, Q091, Q120, Q080 and Q110.
                limits.Add("Q726", new Limit(0.0, 0.77, RuleFlags.Default));
                limits.Add("Q766", new Limit(0.0, 0.77, RuleFlags.Default));
                // Q933H is capped at 0.1 in both KM tables but at 0.77 in both SSM tables. The
                // same code therefore gets a different ceiling depending on which SetBounds call
                // receives it.
                limits.Add("Q933H", new Limit(0, 0.1));
                limits.Add("Q437", new Limit(0.0, 0.77));
                limits.Add("Q452", new Limit(0.0, 0.77, RuleFlags.Default));
                limits.Add("Q455", new Limit(0.0, 0.77, RuleFlags.Default));
                // Q550 and Q678 carry LowerBasedOnPercentage, and Q564, Q652 and Q325 carry
                // MaxBasedOnBase, in both KM tables. Flags appear only in the KM tables; every
                // entry in the two SSM tables uses the two-argument form.
                limits.Add("Q550", new Limit(0.0, 0.77, RuleFlags.LowerBasedOnPercentage));
                limits.Add("Q564", new Limit(0.0, 0.77, RuleFlags.MaxBasedOnBase));
                limits.Add("Q652", new Limit(0.0, 0.77, RuleFlags.MaxBasedOnBase));
                limits.Add("Q671", new Limit(0.0, 0.77, RuleFlags.Default));
                limits.Add("Q673", new Limit(0.0, 0.77, RuleFlags.Default));
                limits.Add("Q678", new Limit(0.0, 0.77, RuleFlags.LowerBasedOnPercentage));

                //Limits for Toners
                limits.Add("Q231", new Limit(0.0, 0.77));
                // Q235 is the only code in the KM tables with IsAlwaysAppliedNeedBasedOn. The same
                // flag appears again on its Q120 pairing in InitializeCombinedTonerBounds.
                limits.Add("Q235", new Limit(0.0, 0.77, RuleFlags.IsAlwaysAppliedNeedBasedOn));
                // Q239 has MustBeBase in both KM tables, while Q120 and Q110 gain MustBeBase only
                // in lowerLimits.
                limits.Add("Q239", new Limit(0.0, 0.77, RuleFlags.MustBeBase));
                limits.Add("Q271", new Limit(0.0, 0.77, RuleFlags.Default));
                limits.Add("Q279", new Limit(0.0, 0.77, RuleFlags.Default));
                limits.Add("Q325", new Limit(0.0, 0.77, RuleFlags.MaxBasedOnBase));
                limits.Add("Q348", new Limit(0.0, 0.77));
                limits.Add("Q160", new Limit(0.0, 0.77));
                limits.Add("Q140", new Limit(0.0, 0.77));
                // Q120, Q080 and Q110 are the only codes in this table that may reach 1. Q090 and
                // Q091 stop at 0.33 here and in lowerLimits.
                limits.Add("Q120", new Limit(0.0, 1));
                limits.Add("Q080", new Limit(0.0, 1));
                limits.Add("Q090", new Limit(0.0, 0.33));
                limits.Add("Q091", new Limit(0.0, 0.33));
                limits.Add("Q110", new Limit(0.0, 1));
                limits.Add("Q679", new Limit(0, 0.77));
                limits.Add("Q680", new Limit(0, 0.77));

                // Holds the same 29 codes, in the same order, as limits. The differences: Q725 and
                // Q452 start at 0.1 and Q671 at 0.05; Q140 is narrowed to 0.7–0.77; Q766 stops at
                // 0.5 and has no flags; Q455 and Q279 drop their flags; Q120 and Q110 gain
                // MustBeBase. A code added to only one of the two tables makes their memberships
                // differ.
                var lowerLimits = new Limits(Limit.RatioLimited);

                //Add Limits for Combinations of Toners
                lowerLimits.Add("Q725", new Limit(0.1, 0.77, RuleFlags.Default));
                lowerLimits.Add("Q726", new Limit(0.0, 0.77, RuleFlags.Default));
                lowerLimits.Add("Q766", new Limit(0.0, 0.5));
                lowerLimits.Add("Q933H", new Limit(0, 0.1));
                lowerLimits.Add("Q437", new Limit(0.0, 0.77));
                lowerLimits.Add("Q452", new Limit(0.1, 0.77, RuleFlags.Default));
                lowerLimits.Add("Q455", new Limit(0.0, 0.77));
                lowerLimits.Add("Q550", new Limit(0.0, 0.77, RuleFlags.LowerBasedOnPercentage));
                lowerLimits.Add("Q564", new Limit(0.0, 0.77, RuleFlags.MaxBasedOnBase));
                lowerLimits.Add("Q652", new Limit(0.0, 0.77, RuleFlags.MaxBasedOnBase));
                lowerLimits.Add("Q671", new Limit(0.05, 0.77, RuleFlags.Default));
                lowerLimits.Add("Q673", new Limit(0.0, 0.77, RuleFlags.Default));
                lowerLimits.Add("Q678", new Limit(0.0, 0.77, RuleFlags.LowerBasedOnPercentage));

                //Limits for Toners
                lowerLimits.Add("Q231", new Limit(0.0, 0.77));
                lowerLimits.Add("Q235", new Limit(0.0, 0.77, RuleFlags.IsAlwaysAppliedNeedBasedOn));
                lowerLimits.Add("Q239", new Limit(0.0, 0.77, RuleFlags.MustBeBase));
                lowerLimits.Add("Q271", new Limit(0.0, 0.77, RuleFlags.Default));
                lowerLimits.Add("Q279", new Limit(0.0, 0.77));
                lowerLimits.Add("Q325", new Limit(0.0, 0.77, RuleFlags.MaxBasedOnBase));
                lowerLimits.Add("Q348", new Limit(0.0, 0.77));
                lowerLimits.Add("Q160", new Limit(0.0, 0.77));
                // At 0.7 to 0.77, Q140 has the narrowest band in lowerLimits, compared with 0.0 to
                // 0.77 in limits.
                lowerLimits.Add("Q140", new Limit(0.7, 0.77));
                lowerLimits.Add("Q120", new Limit(0.0, 1, RuleFlags.MustBeBase));
                lowerLimits.Add("Q080", new Limit(0.0, 1));
                lowerLimits.Add("Q090", new Limit(0.0, 0.33));
                lowerLimits.Add("Q091", new Limit(0.0, 0.33));
                lowerLimits.Add("Q110", new Limit(0.0, 1, RuleFlags.MustBeBase));
                lowerLimits.Add("Q679", new Limit(0, 0.77));
                lowerLimits.Add("Q680", new Limit(0, 0.77));


                // Passes limits first and lowerLimits second. The SSM call below receives two
                // separate Limits objects, so changes to one pair do not touch the other.
                SetBoundsForKM(limits, lowerLimits);

                // This table and KMBLowerLimits go to SetBoundsForSSM. Both hold the same 74 codes
                // in the same order, including the Q8xx and Q9xx effect codes that are absent from
                // the KM tables. Q120 and Q325 are in the KM tables but not here.
                var KMBLimits = new Limits(Limit.RatioLimited);

                KMBLimits.Add("Q110", new Limit(0.0, 1));
                KMBLimits.Add("Q954G", new Limit(0.0, 0.77));
                KMBLimits.Add("Q954H", new Limit(0.0, 0.77));
                KMBLimits.Add("Q954M", new Limit(0.0, 0.77));
                KMBLimits.Add("Q954S", new Limit(0.0, 0.77));
                KMBLimits.Add("Q961H", new Limit(0.0, 0.77));
                KMBLimits.Add("Q964H", new Limit(0.0, 0.77));
                KMBLimits.Add("Q964R", new Limit(0.0, 0.77));
                KMBLimits.Add("Q975S", new Limit(0.0, 0.77));
                KMBLimits.Add("Q195", new Limit(0.0, 0.77));
                KMBLimits.Add("Q725", new Limit(0.0, 0.77));
                KMBLimits.Add("Q726", new Limit(0.0, 0.77));
                KMBLimits.Add("Q766", new Limit(0.0, 0.77));
                KMBLimits.Add("Q811B", new Limit(0.0, 0.77));
                KMBLimits.Add("Q811E", new Limit(0.0, 0.77));
                KMBLimits.Add("Q811J", new Limit(0.0, 0.77));
                KMBLimits.Add("Q811M", new Limit(0.0, 0.77));
                KMBLimits.Add("Q811P", new Limit(0.0, 0.77));
                KMBLimits.Add("Q811R", new Limit(0.0, 0.77));
                KMBLimits.Add("Q811U", new Limit(0.0, 0.77));
                KMBLimits.Add("Q833G", new Limit(0.0, 0.77));
                KMBLimits.Add("Q843H", new Limit(0.0, 0.77));
                KMBLimits.Add("Q911H", new Limit(0.0, 0.77));
                KMBLimits.Add("Q911M", new Limit(0.0, 0.77));
                KMBLimits.Add("Q914C", new Limit(0.0, 0.77));
                KMBLimits.Add("Q914F", new Limit(0.0, 0.77));
                KMBLimits.Add("Q922F", new Limit(0.0, 0.77));
                KMBLimits.Add("Q922M", new Limit(0.0, 0.77));
                KMBLimits.Add("Q923H", new Limit(0.0, 0.77));
                KMBLimits.Add("Q925M", new Limit(0.0, 0.77));
                KMBLimits.Add("Q925N", new Limit(0.0, 0.77));
                KMBLimits.Add("Q933F", new Limit(0.0, 0.77));
                KMBLimits.Add("Q933H", new Limit(0.0, 0.77));
                KMBLimits.Add("Q933M", new Limit(0.0, 0.77));
                KMBLimits.Add("Q941F", new Limit(0.0, 0.77));
                KMBLimits.Add("Q941H", new Limit(0.0, 0.77));
                KMBLimits.Add("Q941M", new Limit(0.0, 0.77));
                KMBLimits.Add("Q943M", new Limit(0.0, 0.77));
                KMBLimits.Add("Q951F", new Limit(0.0, 0.77));
                KMBLimits.Add("Q951H", new Limit(0.0, 0.77));
                KMBLimits.Add("Q436", new Limit(0.0, 0.77));
                // Q437, Q439, Q452, Q455 and Q231 are held to 0.5 in both SSM tables. In the KM
                // tables, all of these except Q439, which is absent there, reach 0.77.
                KMBLimits.Add("Q437", new Limit(0.0, 0.5));
                KMBLimits.Add("Q439", new Limit(0.0, 0.5));
                KMBLimits.Add("Q452", new Limit(0.0, 0.5));
                KMBLimits.Add("Q455", new Limit(0.0, 0.5));
                KMBLimits.Add("Q550", new Limit(0.0, 0.77));
                KMBLimits.Add("Q564", new Limit(0.0, 0.77));
                KMBLimits.Add("Q652", new Limit(0.0, 0.77));
                KMBLimits.Add("Q671", new Limit(0.0, 0.77));
                KMBLimits.Add("Q673", new Limit(0.0, 0.77));
                KMBLimits.Add("Q678", new Limit(0.0, 0.77));
                KMBLimits.Add("Q198", new Limit(0.0, 0.77));
                KMBLimits.Add("Q231", new Limit(0.0, 0.5));
                KMBLimits.Add("Q232", new Limit(0.0, 0.77));
                KMBLimits.Add("Q235", new Limit(0.0, 0.77));
                KMBLimits.Add("Q239", new Limit(0.0, 0.77));
                KMBLimits.Add("Q271", new Limit(0.0, 0.77));
                KMBLimits.Add("Q279", new Limit(0.0, 0.77));
                KMBLimits.Add("Q328", new Limit(0.0, 0.77));
                KMBLimits.Add("Q348", new Limit(0.0, 0.77));
                KMBLimits.Add("Q431", new Limit(0.0, 0.77));
                // Q191 and Q190 have the lowest ceiling in both SSM tables, 0.25, and neither code
                // appears in the KM tables.
                KMBLimits.Add("Q191", new Limit(0.0, 0.25));
                KMBLimits.Add("Q190", new Limit(0.0, 0.25));
                KMBLimits.Add("Q160", new Limit(0.0, 0.77));
                KMBLimits.Add("Q140", new Limit(0.0, 0.77));
                KMBLimits.Add("Q070", new Limit(0.0, 0.77));
                KMBLimits.Add("Q080", new Limit(0.0, 1));
                KMBLimits.Add("Q090", new Limit(0.0, 0.33));
                KMBLimits.Add("Q091", new Limit(0.0, 0.33));
                KMBLimits.Add("Q679", new Limit(0.0, 0.77));
                KMBLimits.Add("Q952N", new Limit(0.0, 0.77));
                KMBLimits.Add("Q196", new Limit(0.0, 0.77));
                KMBLimits.Add("Q432", new Limit(0.0, 0.77));
                KMBLimits.Add("Q680", new Limit(0.0, 0.77));

                // Differs from KMBLimits in only seven entries: Q954G stops at 0.7; Q725 and Q671
                // start at 0.1; Q550 and Q271 start at 0.01; Q090 and Q091 stop at 0.1 instead of
                // 0.33. Every other entry repeats KMBLimits exactly.
                var KMBLowerLimits = new Limits(Limit.RatioLimited);

                KMBLowerLimits.Add("Q110", new Limit(0.0, 1));
                KMBLowerLimits.Add("Q954G", new Limit(0.0, 0.7));
                KMBLowerLimits.Add("Q954H", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q954M", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q954S", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q961H", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q964H", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q964R", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q975S", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q195", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q725", new Limit(0.1, 0.77));
                KMBLowerLimits.Add("Q726", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q766", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q811B", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q811E", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q811J", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q811M", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q811P", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q811R", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q811U", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q833G", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q843H", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q911H", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q911M", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q914C", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q914F", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q922F", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q922M", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q923H", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q925M", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q925N", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q933F", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q933H", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q933M", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q941F", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q941H", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q941M", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q943M", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q951F", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q951H", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q436", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q437", new Limit(0.0, 0.5));
                KMBLowerLimits.Add("Q439", new Limit(0.0, 0.5));
                KMBLowerLimits.Add("Q452", new Limit(0.0, 0.5));
                KMBLowerLimits.Add("Q455", new Limit(0.0, 0.5));
                KMBLowerLimits.Add("Q550", new Limit(0.01, 0.77));
                KMBLowerLimits.Add("Q564", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q652", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q671", new Limit(0.1, 0.77));
                KMBLowerLimits.Add("Q673", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q678", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q198", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q231", new Limit(0.0, 0.5));
                KMBLowerLimits.Add("Q232", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q235", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q239", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q271", new Limit(0.01, 0.77));
                KMBLowerLimits.Add("Q279", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q328", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q348", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q431", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q191", new Limit(0.0, 0.25));
                KMBLowerLimits.Add("Q190", new Limit(0.0, 0.25));
                KMBLowerLimits.Add("Q160", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q140", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q070", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q080", new Limit(0.0, 1));
                KMBLowerLimits.Add("Q090", new Limit(0.0, 0.1));
                KMBLowerLimits.Add("Q091", new Limit(0.0, 0.1));
                KMBLowerLimits.Add("Q679", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q952N", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q196", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q432", new Limit(0.0, 0.77));
                KMBLowerLimits.Add("Q680", new Limit(0.0, 0.77));



                // Reached only if SetBoundsForKM returned normally, so a caught failure in the KM
                // call leaves the SSM bounds unset as well.
                SetBoundsForSSM(KMBLimits, KMBLowerLimits);
            }
            catch (ProductProfileInitializationException ex)
            {
                // When IsError is false, the exception is swallowed and construction goes on to
                // the DONT list, so the family is built without some or all of these bounds. When
                // IsError is true, it is rethrown wrapped in the exception below.
                if (ex.IsError)
                {
                    // Wraps the exception in a plain Exception whose message names the
                    // FamilyNumber taken from the caught exception. The original stays as
                    // InnerException, so its message and stack trace survive.
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", ex.FamilyNumber), ex);
                }
            }




            #endregion

            #region DONTs

            // Each DONT entry is a two-ingredient formula that Create builds from two literal
            // codes; the trailing comments are labels only and are not read by the code. This
            // first block pairs Q432 with Q678, Q679, Q725, Q726 and Q766.
            DONT.Add(Create("Q432", "Q678")); // Q432 - Y24SRNY, Q678 - B51SRMB
            DONT.Add(Create("Q432", "Q679")); // Q432 - Y24SRNY, Q679 - DBS3V
            DONT.Add(Create("Q432", "Q725")); // Q432 - Y24SRNY, Q725 - R56SRV
            DONT.Add(Create("Q432", "Q726")); // Q432 - Y24SRNY, Q726 - R45SRV
            DONT.Add(Create("Q432", "Q766")); // Q432 - Y24SRNY, Q766 - V16SRB

            // WHITE
            //Q231 Q232 Q239 Q271 Q325 Q235 Q348
            DONT.Add(Create("Q231", "Q550")); // Q231 - R28K, Q550 - G45MB
            // Q231, Q232, Q271 and, further down, Q235 each pair with the same five codes: Q550,
            // Q564, Q652, Q671 and Q673. Q239, Q325, Q328, Q348, Q437, Q439 and Q326 pair with
            // those five plus Q678 and Q766.
            DONT.Add(Create("Q231", "Q564")); // Q231 - R28K, Q564 - G78MB
            DONT.Add(Create("Q231", "Q652")); // Q231 - R28K, Q652 - GR672MB
            DONT.Add(Create("Q231", "Q671")); // Q231 - R28K, Q671 - B84SRSV
            DONT.Add(Create("Q231", "Q673")); // Q231 - R28K, Q673 - GV26V
            DONT.Add(Create("Q232", "Q550")); // Q232 - R29K, Q550 - G45MB
            DONT.Add(Create("Q232", "Q564")); // Q232 - R29K, Q564 - G78MB
            DONT.Add(Create("Q232", "Q652")); // Q232 - R29K, Q652 - GR672MB
            DONT.Add(Create("Q232", "Q671")); // Q232 - R29K, Q671 - B84SRSV
            DONT.Add(Create("Q232", "Q673")); // Q232 - R29K, Q673 - GV26V
            DONT.Add(Create("Q239", "Q550")); // Q239 - R34K, Q550 - G45MB
            DONT.Add(Create("Q239", "Q564")); // Q239 - R34K, Q564 - G78MB
            DONT.Add(Create("Q239", "Q652")); // Q239 - R34K, Q652 - GR672MB
            DONT.Add(Create("Q239", "Q671")); // Q239 - R34K, Q671 - B84SRSV
            DONT.Add(Create("Q239", "Q673")); // Q239 - R34K, Q673 - GV26V
            // These two lines make Q239 the first code in this block to pair with Q678 and Q766 as
            // well as the common five.
            DONT.Add(Create("Q239", "Q678")); // Q239 - R34K, Q678 - B51SRMB
            DONT.Add(Create("Q239", "Q766")); // Q239 - R34K, Q766 - V16SRB
            DONT.Add(Create("Q271", "Q550")); // Q271 - R51K, Q550 - G45MB
            DONT.Add(Create("Q271", "Q564")); // Q271 - R51K, Q564 - G78MB
            DONT.Add(Create("Q271", "Q652")); // Q271 - R51K, Q652 - GR672MB
            DONT.Add(Create("Q271", "Q671")); // Q271 - R51K, Q671 - B84SRSV
            DONT.Add(Create("Q271", "Q673")); // Q271 - R51K, Q673 - GV26V
            DONT.Add(Create("Q325", "Q550")); // Q325 - O20K, Q550 - G45MB
            DONT.Add(Create("Q325", "Q564")); // Q325 - O20K, Q564 - G78MB
            DONT.Add(Create("Q325", "Q652")); // Q325 - O20K, Q652 - GR672MB
            DONT.Add(Create("Q325", "Q671")); // Q325 - O20K, Q671 - B84SRSV
            DONT.Add(Create("Q325", "Q673")); // Q325 - O20K, Q673 - GV26V
            DONT.Add(Create("Q325", "Q678")); // Q325 - O20K, Q678 - B51SRMB
            DONT.Add(Create("Q325", "Q766")); // Q325 - O20K, Q766 - V16SRB
            DONT.Add(Create("Q328", "Q550")); // Q328 - O33K, Q550 - G45MB
            DONT.Add(Create("Q328", "Q564")); // Q328 - O33K, Q564 - G78MB
            DONT.Add(Create("Q328", "Q652")); // Q328 - O33K, Q652 - GR672MB
            DONT.Add(Create("Q328", "Q671")); // Q328 - O33K, Q671 - B84SRSV
            DONT.Add(Create("Q328", "Q673")); // Q328 - O33K, Q673 - GV26V
            DONT.Add(Create("Q328", "Q678")); // Q328 - O33K, Q678 - B51SRMB
            DONT.Add(Create("Q328", "Q766")); // Q328 - O33K, Q766 - V16SRB
            DONT.Add(Create("Q348", "Q550")); // Q348 - O9K, Q550 - G45MB
            DONT.Add(Create("Q348", "Q564")); // Q348 - O9K, Q564 - G78MB
            DONT.Add(Create("Q348", "Q652")); // Q348 - O9K, Q652 - GR672MB
            DONT.Add(Create("Q348", "Q671")); // Q348 - O9K, Q671 - B84SRSV
            DONT.Add(Create("Q348", "Q673")); // Q348 - O9K, Q673 - GV26V
            DONT.Add(Create("Q348", "Q678")); // Q348 - O9K, Q678 - B51SRMB
            DONT.Add(Create("Q348", "Q766")); // Q348 - O9K, Q766 - V16SRB
            // Q431 and Q436 use a different partner set: Q678, Q725, Q726 and Q766. That is the
            // Q432 set without Q679.
            DONT.Add(Create("Q431", "Q678")); // Q431 - Y92K, Q678 - B51SRMB
            DONT.Add(Create("Q431", "Q725")); // Q431 - Y92K, Q725 - R56SRV
            DONT.Add(Create("Q431", "Q726")); // Q431 - Y92K, Q726 - R45SRV
            DONT.Add(Create("Q431", "Q766")); // Q431 - Y92K, Q766 - V16SRB
            DONT.Add(Create("Q436", "Q678")); // Q436 - Y61K, Q678 - B51SRMB
            DONT.Add(Create("Q436", "Q725")); // Q436 - Y61K, Q725 - R56SRV
            DONT.Add(Create("Q436", "Q726")); // Q436 - Y61K, Q726 - R45SRV
            DONT.Add(Create("Q436", "Q766")); // Q436 - Y61K, Q766 - V16SRB
            DONT.Add(Create("Q437", "Q550")); // Q437 - Y94K, Q550 - G45MB
            DONT.Add(Create("Q437", "Q564")); // Q437 - Y94K, Q564 - G78MB
            DONT.Add(Create("Q437", "Q652")); // Q437 - Y94K, Q652 - GR672MB
            DONT.Add(Create("Q437", "Q671")); // Q437 - Y94K, Q671 - B84SRSV
            DONT.Add(Create("Q437", "Q673")); // Q437 - Y94K, Q673 - GV26V
            DONT.Add(Create("Q437", "Q678")); // Q437 - Y94K, Q678 - B51SRMB
            DONT.Add(Create("Q437", "Q766")); // Q437 - Y94K, Q766 - V16SRB
            DONT.Add(Create("Q439", "Q550")); // Q439 - Y25K, Q550 - G45MB
            DONT.Add(Create("Q439", "Q564")); // Q439 - Y25K, Q564 - G78MB
            DONT.Add(Create("Q439", "Q652")); // Q439 - Y25K, Q652 - GR672MB
            DONT.Add(Create("Q439", "Q671")); // Q439 - Y25K, Q671 - B84SRSV
            DONT.Add(Create("Q439", "Q673")); // Q439 - Y25K, Q673 - GV26V
            DONT.Add(Create("Q439", "Q678")); // Q439 - Y25K, Q678 - B51SRMB
            DONT.Add(Create("Q439", "Q766")); // Q439 - Y25K, Q766 - V16SRB
            // Q452 and Q455 pair with Q279 as well as Q678, Q725, Q726 and Q766. Q279 appears in
            // no other DONT entry.
            DONT.Add(Create("Q452", "Q279")); // Q452 - Y18K, Q279 - R59SRV
            DONT.Add(Create("Q452", "Q678")); // Q452 - Y18K, Q678 - B51SRMB
            DONT.Add(Create("Q452", "Q725")); // Q452 - Y18K, Q725 - R56SRV
            DONT.Add(Create("Q452", "Q726")); // Q452 - Y18K, Q726 - R45SRV
            DONT.Add(Create("Q452", "Q766")); // Q452 - Y18K, Q766 - V16SRB
            DONT.Add(Create("Q455", "Q279")); // Q455 - Y5K, Q279 - R59SRV
            DONT.Add(Create("Q455", "Q678")); // Q455 - Y5K, Q678 - B51SRMB
            DONT.Add(Create("Q455", "Q725")); // Q455 - Y5K, Q725 - R56SRV
            DONT.Add(Create("Q455", "Q726")); // Q455 - Y5K, Q726 - R45SRV
            DONT.Add(Create("Q455", "Q766")); // Q455 - Y5K, Q766 - V16SRB
            // RED
            DONT.Add(Create("Q833G", "Q951F")); // Q833G - R53MC, Q951F - GR661MP
            // Q833G, Q843H, Q925N, Q933F, Q933M and, further down, Q933H each pair with nine
            // codes: Q951F, Q954H, Q954M, Q954S, Q975S, Q961H, Q951H, Q964R and Q954G.
            DONT.Add(Create("Q833G", "Q954H")); // Q833G - R53MC, Q954H - G46MP
            DONT.Add(Create("Q833G", "Q954M")); // Q833G - R53MC, Q954M - G57MP
            DONT.Add(Create("Q833G", "Q954S")); // Q833G - R53MC, Q954S - G3MP
            DONT.Add(Create("Q833G", "Q975S")); // Q833G - R53MC, Q975S - V10MP
            DONT.Add(Create("Q833G", "Q961H")); // Q833G - R53MC, Q961H - BG21MP
            DONT.Add(Create("Q833G", "Q951H")); // Q833G - R53MC, Q951H - GR10MP
            DONT.Add(Create("Q833G", "Q964R")); // Q833G - R53MC, Q964R - B9MP
            DONT.Add(Create("Q833G", "Q954G")); // Q833G - R53MC, Q954G - G59MP
            DONT.Add(Create("Q843H", "Q951F")); // Q843H - R8MC, Q951F - GR661MP
            DONT.Add(Create("Q843H", "Q954H")); // Q843H - R8MC, Q954H - G46MP
            DONT.Add(Create("Q843H", "Q954M")); // Q843H - R8MC, Q954M - G57MP
            DONT.Add(Create("Q843H", "Q954S")); // Q843H - R8MC, Q954S - G3MP
            DONT.Add(Create("Q843H", "Q975S")); // Q843H - R8MC, Q975S - V10MP
            DONT.Add(Create("Q843H", "Q961H")); // Q843H - R8MC, Q961H - BG21MP
            DONT.Add(Create("Q843H", "Q951H")); // Q843H - R8MC, Q951H - GR10MP
            DONT.Add(Create("Q843H", "Q964R")); // Q843H - R8MC, Q964R - B9MP
            DONT.Add(Create("Q843H", "Q954G")); // Q843H - R8MC, Q954G - G59MP
            // Q922M, Q925M, Q923H and Q922F pair with the same list as the red block above, except
            // Q975S, so each has eight entries rather than nine.
            DONT.Add(Create("Q922M", "Q951F")); // Q922M - R37MCBT, Q951F - GR661MP
            DONT.Add(Create("Q922M", "Q954H")); // Q922M - R37MCBT, Q954H - G46MP
            DONT.Add(Create("Q922M", "Q954M")); // Q922M - R37MCBT, Q954M - G57MP
            DONT.Add(Create("Q922M", "Q954S")); // Q922M - R37MCBT, Q954S - G3MP
            DONT.Add(Create("Q922M", "Q961H")); // Q922M - R37MCBT, Q961H - BG21MP
            DONT.Add(Create("Q922M", "Q951H")); // Q922M - R37MCBT, Q951H - GR10MP
            DONT.Add(Create("Q922M", "Q964R")); // Q922M - R37MCBT, Q964R - B9MP
            DONT.Add(Create("Q922M", "Q954G")); // Q922M - R37MCBT, Q954G - G59MP
            DONT.Add(Create("Q925M", "Q951F")); // Q925M - R62SRMP, Q951F - GR661MP
            DONT.Add(Create("Q925M", "Q954H")); // Q925M - R62SRMP, Q954H - G46MP
            DONT.Add(Create("Q925M", "Q954M")); // Q925M - R62SRMP, Q954M - G57MP
            DONT.Add(Create("Q925M", "Q954S")); // Q925M - R62SRMP, Q954S - G3MP
            DONT.Add(Create("Q925M", "Q961H")); // Q925M - R62SRMP, Q961H - BG21MP
            DONT.Add(Create("Q925M", "Q951H")); // Q925M - R62SRMP, Q951H - GR10MP
            DONT.Add(Create("Q925M", "Q964R")); // Q925M - R62SRMP, Q964R - B9MP
            DONT.Add(Create("Q925M", "Q954G")); // Q925M - R62SRMP, Q954G - G59MP
            // Q925N takes all nine partners, including Q975S, although its neighbour Q925M takes
            // only eight.
            DONT.Add(Create("Q925N", "Q951F")); // Q925N - R62SRMPTB, Q951F - GR661MP
            DONT.Add(Create("Q925N", "Q954H")); // Q925N - R62SRMPTB, Q954H - G46MP
            DONT.Add(Create("Q925N", "Q954M")); // Q925N - R62SRMPTB, Q954M - G57MP
            DONT.Add(Create("Q925N", "Q954S")); // Q925N - R62SRMPTB, Q954S - G3MP
            DONT.Add(Create("Q925N", "Q975S")); // Q925N - R62SRMPTB, Q975S - V10MP
            DONT.Add(Create("Q925N", "Q961H")); // Q925N - R62SRMPTB, Q961H - BG21MP
            DONT.Add(Create("Q925N", "Q951H")); // Q925N - R62SRMPTB, Q951H - GR10MP
            DONT.Add(Create("Q925N", "Q964R")); // Q925N - R62SRMPTB, Q964R - B9MP
            DONT.Add(Create("Q925N", "Q954G")); // Q925N - R62SRMPTB, Q954G - G59MP
            DONT.Add(Create("Q933F", "Q951F")); // Q933F - R53MCVFT, Q951F - GR661MP
            DONT.Add(Create("Q933F", "Q954H")); // Q933F - R53MCVFT, Q954H - G46MP
            DONT.Add(Create("Q933F", "Q954M")); // Q933F - R53MCVFT, Q954M - G57MP
            DONT.Add(Create("Q933F", "Q954S")); // Q933F - R53MCVFT, Q954S - G3MP
            DONT.Add(Create("Q933F", "Q975S")); // Q933F - R53MCVFT, Q975S - V10MP
            DONT.Add(Create("Q933F", "Q961H")); // Q933F - R53MCVFT, Q961H - BG21MP
            DONT.Add(Create("Q933F", "Q951H")); // Q933F - R53MCVFT, Q951H - GR10MP
            DONT.Add(Create("Q933F", "Q964R")); // Q933F - R53MCVFT, Q964R - B9MP
            DONT.Add(Create("Q933F", "Q954G")); // Q933F - R53MCVFT, Q954G - G59MP
            DONT.Add(Create("Q933M", "Q951F")); // Q933M - R53MCMFT, Q951F - GR661MP
            DONT.Add(Create("Q933M", "Q954H")); // Q933M - R53MCMFT, Q954H - G46MP
            DONT.Add(Create("Q933M", "Q954M")); // Q933M - R53MCMFT, Q954M - G57MP
            DONT.Add(Create("Q933M", "Q954S")); // Q933M - R53MCMFT, Q954S - G3MP
            DONT.Add(Create("Q933M", "Q975S")); // Q933M - R53MCMFT, Q975S - V10MP
            DONT.Add(Create("Q933M", "Q961H")); // Q933M - R53MCMFT, Q961H - BG21MP
            DONT.Add(Create("Q933M", "Q951H")); // Q933M - R53MCMFT, Q951H - GR10MP
            DONT.Add(Create("Q933M", "Q964R")); // Q933M - R53MCMFT, Q964R - B9MP
            DONT.Add(Create("Q933M", "Q954G")); // Q933M - R53MCMFT, Q954G - G59MP
            // Q941F, Q941M, Q943M and, further down, Q941H each pair only with Q975S.
            DONT.Add(Create("Q941F", "Q975S")); // Q941F - G53MC, Q975S - V10MP
            DONT.Add(Create("Q941M", "Q975S")); // Q941M - G53MC, Q975S - V10MP
            DONT.Add(Create("Q943M", "Q975S")); // Q943M - G58MC, Q975S - V10MP
            // FIESTA
            DONT.Add(Create("Q235", "Q550")); // Q235 - R28RJT, Q550 - G45MB
            // Q235 gets the same five partners as Q231 and no others.
            DONT.Add(Create("Q235", "Q564")); // Q235 - R28RJT, Q564 - G78MB
            DONT.Add(Create("Q235", "Q652")); // Q235 - R28RJT, Q652 - GR672MB
            DONT.Add(Create("Q235", "Q671")); // Q235 - R28RJT, Q671 - B84SRSV
            DONT.Add(Create("Q235", "Q673")); // Q235 - R28RJT, Q673 - GV26V
            // Interior
            DONT.Add(Create("Q326", "Q550")); // Q326 - O22RK, Q550 - G45MB
            // Q326 pairs with the same seven codes as Q239. It appears in no bound table, combined
            // bound or subset; besides these DONT entries, only UpdateIngredient refers to it.
            DONT.Add(Create("Q326", "Q564")); // Q326 - O22RK, Q564 - G78MB
            DONT.Add(Create("Q326", "Q652")); // Q326 - O22RK, Q652 - GR672MB
            DONT.Add(Create("Q326", "Q671")); // Q326 - O22RK, Q671 - B84SRSV
            DONT.Add(Create("Q326", "Q673")); // Q326 - O22RK, Q673 - GV26V
            DONT.Add(Create("Q326", "Q678")); // Q326 - O22RK, Q678 - B51SRMB
            DONT.Add(Create("Q326", "Q766")); // Q326 - O22RK, Q766 - V16SRB
            // Q941H takes Q975S as its only partner, like Q941F and Q941M.
            DONT.Add(Create("Q941H", "Q975S")); // Q941H - GS15RA, Q975S - V10MP
            // Q923H takes the eight-partner list without Q975S, the same as Q922M.
            DONT.Add(Create("Q923H", "Q951F")); // Q923H - RS14RA, Q951F - GR661MP
            DONT.Add(Create("Q923H", "Q954H")); // Q923H - RS14RA, Q954H - G46MP
            DONT.Add(Create("Q923H", "Q954M")); // Q923H - RS14RA, Q954M - G57MP
            DONT.Add(Create("Q923H", "Q954S")); // Q923H - RS14RA, Q954S - G3MP
            DONT.Add(Create("Q923H", "Q961H")); // Q923H - RS14RA, Q961H - BG21MP
            DONT.Add(Create("Q923H", "Q951H")); // Q923H - RS14RA, Q951H - GR10MP
            DONT.Add(Create("Q923H", "Q964R")); // Q923H - RS14RA, Q964R - B9MP
            DONT.Add(Create("Q923H", "Q954G")); // Q923H - RS14RA, Q954G - G59MP
            // Q933H takes all nine partners. It is also the code capped at 0.1 in the KM tables.
            DONT.Add(Create("Q933H", "Q951F")); // Q933H - RS15RA, Q951F - GR661MP
            DONT.Add(Create("Q933H", "Q954H")); // Q933H - RS15RA, Q954H - G46MP
            DONT.Add(Create("Q933H", "Q954M")); // Q933H - RS15RA, Q954M - G57MP
            DONT.Add(Create("Q933H", "Q954S")); // Q933H - RS15RA, Q954S - G3MP
            DONT.Add(Create("Q933H", "Q975S")); // Q933H - RS15RA, Q975S - V10MP
            DONT.Add(Create("Q933H", "Q961H")); // Q933H - RS15RA, Q961H - BG21MP
            DONT.Add(Create("Q933H", "Q951H")); // Q933H - RS15RA, Q951H - GR10MP
            DONT.Add(Create("Q933H", "Q964R")); // Q933H - RS15RA, Q964R - B9MP
            DONT.Add(Create("Q933H", "Q954G")); // Q933H - RS15RA, Q954G - G59MP
            // Q922F closes the list with the eight-partner set that has no Q975S.
            DONT.Add(Create("Q922F", "Q951F")); // Q922F - RS36RA, Q951F - GR661MP
            DONT.Add(Create("Q922F", "Q954H")); // Q922F - RS36RA, Q954H - G46MP
            DONT.Add(Create("Q922F", "Q954M")); // Q922F - RS36RA, Q954M - G57MP
            DONT.Add(Create("Q922F", "Q954S")); // Q922F - RS36RA, Q954S - G3MP
            DONT.Add(Create("Q922F", "Q961H")); // Q922F - RS36RA, Q961H - BG21MP
            DONT.Add(Create("Q922F", "Q951H")); // Q922F - RS36RA, Q951H - GR10MP
            DONT.Add(Create("Q922F", "Q964R")); // Q922F - RS36RA, Q964R - B9MP
            DONT.Add(Create("Q922F", "Q954G")); // Q922F - RS36RA, Q954G - G59MP

            #endregion
        }

        /// <summary>
        /// Its only step maps IProductBinderRule to SydetraPlusBinderRules. The constructor calls
        /// this before anything else in its body.
        /// </summary>
        private void InitCustomRegistrations()
        {
            RegisterServiceByType<IProductBinderRule, SydetraPlusBinderRules>();
        }

        /// <summary>
        /// Overrides a base hook whose timing the base class controls. Codes in the first region go
        /// through AddIngredient and codes in the second through UpdateIngredient, so moving a line
        /// between regions changes which base method handles it. Each IngredientInfo takes a type,
        /// a factor, a colour group, an availability, an integer, a flag that is false in every
        /// call here, four numbers, one more number and a display name. No two calls in this method
        /// repeat the integer.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region ------------New Toners------------

            // SEC
            AddIngredient(Toners._Q878ND, new IngredientInfo(IngredientType.Accent, 0.968, ColorGroup.Multiple, Availability.Available, 594, false, 0, 0, 0, 0, 3000.0, "SEC Blue Metallic"));
            // The SEC entries here mix Accent and MidCoat types and pass 3000.0 or 1.6 in the last
            // numeric slot. Their integers, 594, 1558 and 5549 to 5554, are out of the 1, 2, 3
            // sequence used in the update region.
            AddIngredient(Toners._Q878NE, new IngredientInfo(IngredientType.Accent, 0.978, ColorGroup.Multiple, Availability.Available, 1558, false, 0, 0, 0, 0, 3000.0, "SEC Fine Metallic"));
            AddIngredient(Toners._Q875BG, new IngredientInfo(IngredientType.Accent, 0.986, ColorGroup.Multiple, Availability.Available, 5549, false, 0, 0, 0, 0, 1.6, "SEC Brilliant Gold"));
            AddIngredient(Toners._Q875MP, new IngredientInfo(IngredientType.MidCoat, 0.919, ColorGroup.Magenta, Availability.Available, 5550, false, 0, 0, 0, 0, 1.6, "SEC Midcoat Magenta Pink"));
            AddIngredient(Toners._Q875MR, new IngredientInfo(IngredientType.MidCoat, 0.940, ColorGroup.Red, Availability.Available, 5551, false, 0, 0, 0, 0, 1.6, "SEC Midcoat Maroon Red"));
            AddIngredient(Toners._Q875RR, new IngredientInfo(IngredientType.MidCoat, 0.912, ColorGroup.Red, Availability.Available, 5552, false, 0, 0, 0, 0, 1.6, "SEC Midcoat Rubine Red"));
            AddIngredient(Toners._Q875VB, new IngredientInfo(IngredientType.MidCoat, 0.926, ColorGroup.Violet, Availability.Available, 5553, false, 0, 0, 0, 0, 1.6, "SEC Midcoat Violet Blue"));
            // Toners._075 is the only Convertor passed to AddIngredient; the other Convertors,
            // Q070 and Q080, go through UpdateIngredient.
            AddIngredient(Toners._075, new IngredientInfo(IngredientType.Convertor, 1.101, ColorGroup.White, Availability.Available, 5554, false, 0, 0, 0, 0, 1, "Midc ColorEnhancerLV"));


            //RM
            AddIngredient(Toners._RM501, new IngredientInfo(IngredientType.BasicColor, 0.971, ColorGroup.Red, Availability.Available, 6653, false, 0, 0, 0, 0, 1.6, "RM GrdCoat FRDRR"));
            // RM501 to RM507 are all in the Red colour group. The even codes, starting at RM502,
            // are BasicColor, the odd codes from RM503 are MidCoat, and the integers run from 6653
            // to 6912.
            AddIngredient(Toners._RM502, new IngredientInfo(IngredientType.BasicColor, 0.971, ColorGroup.Red, Availability.Available, 6664, false, 0, 0, 0, 0, 1.6, "RM GrdCoat FRDRR(L)"));
            AddIngredient(Toners._RM503, new IngredientInfo(IngredientType.MidCoat, 1.093, ColorGroup.Red, Availability.Available, 6675, false, 0, 0, 0, 0, 1.6, "RM Midcoat FRDRR"));
            AddIngredient(Toners._RM504, new IngredientInfo(IngredientType.BasicColor, 0.952, ColorGroup.Red, Availability.Available, 6686, false, 0, 0, 0, 0, 1.6, "RM GrdCoat MAZ46V"));
            AddIngredient(Toners._RM505, new IngredientInfo(IngredientType.MidCoat, 1.091, ColorGroup.Red, Availability.Available, 6697, false, 0, 0, 0, 0, 1.6, "RM MidCoat MAZ46V"));
            AddIngredient(Toners._RM506, new IngredientInfo(IngredientType.BasicColor, 0.970, ColorGroup.Red, Availability.Available, 6901, false, 0, 0, 0, 0, 1.6, "RM GrdCoat FRD U6"));
            AddIngredient(Toners._RM507, new IngredientInfo(IngredientType.MidCoat, 1.093, ColorGroup.Red, Availability.Available, 6912, false, 0, 0, 0, 0, 1.6, "RM MidCoat FRD U6"));

            // Q876SR sits apart from the other SEC midcoats, with the integer 14159.
            AddIngredient(Toners._Q876SR, new IngredientInfo(IngredientType.MidCoat, 0.972, ColorGroup.Red, Availability.Available, 14159, false, 0, 0, 0, 0, 1.6, "SEC Midcoat Special Red"));

            //Marine Blue
            AddIngredient(Toners._Q875MB, new IngredientInfo(IngredientType.MidCoat, 1.065, ColorGroup.Blue, Availability.Available, 15960, false, 0, 0, 0, 0, 1.6, "SEC Midcoat Marine Blue"));

            // K&S
            AddIngredient(Toners._Q879NL, new IngredientInfo(IngredientType.BasicColor, 0.995, ColorGroup.Red, Availability.Obsolete, 28272, false, 0, 0, 0, 0, 3000.0, "SEC Vulcanic Red"));
            // Q879NL is added with Availability.Obsolete, the only Obsolete value among the
            // AddIngredient calls; Q240 is the only other Obsolete entry in this method.
            AddIngredient(Toners._Q878NW, new IngredientInfo(IngredientType.Accent, 1.029, ColorGroup.Multiple, Availability.Available, 29161, false, 0, 0, 0, 0, 3000.0, "SEC Brilliant Orange"));
            AddIngredient(Toners._Q875RA, new IngredientInfo(IngredientType.Accent, 0.998, ColorGroup.Multiple, Availability.Available, 31643, false, 0, 0, 0, 0, 1.6, "SEC Red Aluminum"));
            AddIngredient(Toners._Q878NY, new IngredientInfo(IngredientType.MidCoat, 0.98, ColorGroup.Yellow, Availability.Available, 33192, false, 0, 0, 0, 0, 1, "Yellow (green) transp."));

            // K&B
            AddIngredient(Toners._IN7BA, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Blue, Availability.Available, 34172, false, 0, 1, 0, 0, 1000.0, "Blue to Red"));
            // Every IN7, IN8 and IN9 entry passes 2 as its factor, 1 in the second of the four
            // numeric slots and 1000.0 in the last numeric slot. All other calls in this method
            // pass 0 in that second slot. The integers rise by 6, from 34172 to 34274.
            AddIngredient(Toners._IN7BB, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Cyan, Availability.Available, 34178, false, 0, 1, 0, 0, 1000.0, "Cyan to Purple"));
            AddIngredient(Toners._IN7GA, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Green, Availability.Available, 34184, false, 0, 1, 0, 0, 1000.0, "Green to Purple"));
            AddIngredient(Toners._IN7RA, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Red, Availability.Available, 34190, false, 0, 1, 0, 0, 1000.0, "Red to Gold"));
            AddIngredient(Toners._IN7RB, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Magenta, Availability.Available, 34196, false, 0, 1, 0, 0, 1000.0, "Magenta to Gold"));
            AddIngredient(Toners._IN7WA, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Green, Availability.Available, 34202, false, 0, 1, 0, 0, 1000.0, "Silver to Green"));
            AddIngredient(Toners._IN7YA, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Yellow, Availability.Available, 34208, false, 0, 1, 0, 0, 1000.0, "Gold to Silver"));

            // Display names are not unique: "Coarse Sparkling Silver" is used for both IN8NC and
            // IN9NC, and other names repeat in the update region. Anything that needs to tell
            // entries apart must use the code, not the name.
            AddIngredient(Toners._IN8NC, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Silver, Availability.Available, 34214, false, 0, 1, 0, 0, 1000.0, "Coarse Sparkling Silver"));
            AddIngredient(Toners._IN8NF, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Silver, Availability.Available, 34220, false, 0, 1, 0, 0, 1000.0, "Fine Sparkling Silver"));
            AddIngredient(Toners._IN8NS, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Multiple, Availability.Available, 34226, false, 0, 1, 0, 0, 1000.0, "Sparkle Silver Rainbow"));

            AddIngredient(Toners._IN9NA, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Violet, Availability.Available, 34232, false, 0, 1, 0, 0, 1000.0, "Lilac to Blue"));
            AddIngredient(Toners._IN9NC, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Multiple, Availability.Available, 34238, false, 0, 1, 0, 0, 1000.0, "Coarse Sparkling Silver"));
            AddIngredient(Toners._IN9ND, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Magenta, Availability.Available, 34244, false, 0, 1, 0, 0, 1000.0, "Lilac Sparkle"));
            AddIngredient(Toners._IN9NE, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Green, Availability.Available, 34250, false, 0, 1, 0, 0, 1000.0, "Green Sparkle"));
            AddIngredient(Toners._IN9NG, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Cyan, Availability.Available, 34256, false, 0, 1, 0, 0, 1000.0, "Turquoise to Gold"));
            AddIngredient(Toners._IN9NH, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Blue, Availability.Available, 34262, false, 0, 1, 0, 0, 1000.0, "Blue (green) Sparkle"));
            AddIngredient(Toners._IN9NJ, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Blue, Availability.Available, 34268, false, 0, 1, 0, 0, 1000.0, "Gold to Blue"));
            AddIngredient(Toners._IN9NL, new IngredientInfo(IngredientType.BasicColor, 2, ColorGroup.Red, Availability.Available, 34274, false, 0, 1, 0, 0, 1000.0, "Vulcanic Red"));

            // ABP
            AddIngredient(Toners._Q165, new IngredientInfo(IngredientType.MidCoat, 0.954, ColorGroup.Black, Availability.Available, 34713, false, 0, 0, 0, 0, .75, "Black ED"));
            // The code passed here is "Jet-Black", the one hyphenated value in Toners; its
            // integer, 39993, is the highest in this method.
            AddIngredient(Toners._Jet_Black, new IngredientInfo(IngredientType.MidCoat, 0.904, ColorGroup.Black, Availability.Available, 39993, false, 0, 0, 0, 0, .75, "RM Jet Black"));
            #endregion

            #region ------------Old Toners------------

            // Q065 is the only Connect entry and the only one with a non-zero third numeric slot,
            // 0.23.
            UpdateIngredient(Toners._Q065, new IngredientInfo(IngredientType.Connect, 0.924, ColorGroup.White, Availability.Available, 1, false, 0, 0, 0.23, 0, .75, "Connector"));
            UpdateIngredient(Toners._Q110, new IngredientInfo(IngredientType.MidCoat, 1.14, ColorGroup.White, Availability.Available, 2, false, 0, 0, 0, 0, .75, "White"));
            UpdateIngredient(Toners._Q140, new IngredientInfo(IngredientType.MidCoat, 0.97, ColorGroup.Black, Availability.Available, 3, false, 0, 0, 0, 0, .75, "Deep black"));
            UpdateIngredient(Toners._Q160, new IngredientInfo(IngredientType.MidCoat, 0.978, ColorGroup.Black, Availability.Available, 4, false, 0, 0, 0, 0, .75, "Mixing black"));
            UpdateIngredient(Toners._Q190, new IngredientInfo(IngredientType.SVF, 0.975, ColorGroup.White, Availability.Available, 5, false, 0, 0, 0, 0, 1.1, "White grey transp."));
            // Q195 is marked Limited, as are Q431, Q678, Q811U, Q833G, Q925N, Q952M, Q954H, Q326,
            // Q933H, Q679 and several Q87x codes. Everything else in this region is Available,
            // except Q240.
            UpdateIngredient(Toners._Q195, new IngredientInfo(IngredientType.MidCoat, 1.000, ColorGroup.Silver, Availability.Limited, 6, false, 0, 0, 0, 0, 1.1, "White transparent"));
            UpdateIngredient(Toners._Q198, new IngredientInfo(IngredientType.BasicColor, 0.984, ColorGroup.Black, Availability.Available, 7, false, 0, 0, 0, 0, 1.1, "Graphite"));
            UpdateIngredient(Toners._Q231, new IngredientInfo(IngredientType.MidCoat, 1.010, ColorGroup.Red, Availability.Available, 8, false, 0, 0, 0, 0, 1.1, "Red (orange)"));
            UpdateIngredient(Toners._Q232, new IngredientInfo(IngredientType.MidCoat, 0.964, ColorGroup.Red, Availability.Available, 9, false, 0, 0, 0, 0, 1.1, "Red transp."));
            UpdateIngredient(Toners._Q239, new IngredientInfo(IngredientType.MidCoat, 1.124, ColorGroup.Red, Availability.Available, 11, false, 0, 0, 0, 0, 1.1, "Red (orange)"));
            UpdateIngredient(Toners._Q271, new IngredientInfo(IngredientType.MidCoat, 1.000, ColorGroup.Red, Availability.Available, 12, false, 0, 0, 0, 0, 1.1, "Red (violet) transp."));
            UpdateIngredient(Toners._Q279, new IngredientInfo(IngredientType.MidCoat, .979, ColorGroup.Red, Availability.Available, 13, false, 0, 0, 0, 0, 1.1, "Red (violet) transp."));
            UpdateIngredient(Toners._Q325, new IngredientInfo(IngredientType.MidCoat, 1.017, ColorGroup.Red, Availability.Available, 14, false, 0, 0, 0, 0, 1.1, "Orange (red)"));
            UpdateIngredient(Toners._Q328, new IngredientInfo(IngredientType.MidCoat, 1.043, ColorGroup.Red, Availability.Available, 15, false, 0, 0, 0, 0, 1.1, "Orange (red) transp."));
            UpdateIngredient(Toners._Q348, new IngredientInfo(IngredientType.MidCoat, 1.032, ColorGroup.Yellow, Availability.Available, 16, false, 0, 0, 0, 0, 1.1, "Orange (yellow)"));
            UpdateIngredient(Toners._Q431, new IngredientInfo(IngredientType.MidCoat, 0.98, ColorGroup.Yellow, Availability.Limited, 17, false, 0, 0, 0, 0, 1.00, "Yellow (green) transp."));
            UpdateIngredient(Toners._Q436, new IngredientInfo(IngredientType.MidCoat, 1.033, ColorGroup.Yellow, Availability.Available, 18, false, 0, 0, 0, 0, 1.00, "Yellow (orange) transp."));
            UpdateIngredient(Toners._Q437, new IngredientInfo(IngredientType.MidCoat, 1.100, ColorGroup.Yellow, Availability.Available, 19, false, 0, 0, 0, 0, 1.00, "Yellow (orange)"));
            UpdateIngredient(Toners._Q439, new IngredientInfo(IngredientType.MidCoat, 1.003, ColorGroup.Yellow, Availability.Available, 20, false, 0, 0, 0, 0, 1.00, "Yellow (orange) transp."));
            UpdateIngredient(Toners._Q452, new IngredientInfo(IngredientType.MidCoat, 1.001, ColorGroup.Yellow, Availability.Available, 21, false, 0, 0, 0, 0, 1.00, "Yellow (green)"));
            UpdateIngredient(Toners._Q455, new IngredientInfo(IngredientType.MidCoat, 1.108, ColorGroup.Yellow, Availability.Available, 22, false, 0, 0, 0, 0, 1.00, "Yellow (green)"));
            UpdateIngredient(Toners._Q550, new IngredientInfo(IngredientType.MidCoat, 1.040, ColorGroup.Green, Availability.Available, 23, false, 0, 0, 0, 0, 1.00, "Green (yellow) transp."));
            UpdateIngredient(Toners._Q564, new IngredientInfo(IngredientType.MidCoat, 1.013, ColorGroup.Green, Availability.Available, 24, false, 0, 0, 0, 0, 1.00, "Green (blue) transp."));
            // Q652, Q961H, Q964R and Q954G are the only entries given ColorGroup.All.
            UpdateIngredient(Toners._Q652, new IngredientInfo(IngredientType.MidCoat, 0.972, ColorGroup.All, Availability.Available, 25, false, 0, 0, 0, 0, 1.00, "Blue (green) transp."));
            UpdateIngredient(Toners._Q671, new IngredientInfo(IngredientType.MidCoat, 0.973, ColorGroup.Cyan, Availability.Available, 26, false, 0, 0, 0, 0, 1.00, "Blue (green) transp."));
            UpdateIngredient(Toners._Q673, new IngredientInfo(IngredientType.MidCoat, 0.986, ColorGroup.Cyan, Availability.Available, 27, false, 0, 0, 0, 0, 1.00, "Blue (violet) transp."));
            UpdateIngredient(Toners._Q678, new IngredientInfo(IngredientType.MidCoat, 0.973, ColorGroup.Cyan, Availability.Limited, 28, false, 0, 0, 0, 0, 1.00, "Blue (violet)"));
            UpdateIngredient(Toners._Q725, new IngredientInfo(IngredientType.MidCoat, 0.980, ColorGroup.Magenta, Availability.Available, 30, false, 0, 0, 0, 0, 1.1, "Violet (red) transp."));
            UpdateIngredient(Toners._Q726, new IngredientInfo(IngredientType.MidCoat, 0.983, ColorGroup.Magenta, Availability.Available, 31, false, 0, 0, 0, 0, 1.1, "Violet (red) transp."));
            UpdateIngredient(Toners._Q766, new IngredientInfo(IngredientType.MidCoat, 0.961, ColorGroup.Magenta, Availability.Available, 32, false, 0, 0, 0, 0, 1.1, "Violet (blue) transp."));

            // The Q811 codes are all Accent entries with factors near 0.976. They are also the
            // codes paired with one another in InitializeCombinedTonerBounds.
            UpdateIngredient(Toners._Q811B, new IngredientInfo(IngredientType.Accent, 0.976, ColorGroup.Multiple, Availability.Available, 33, false, 0, 0, 0, 0, 1.1, "Metallic fine bright"));
            UpdateIngredient(Toners._Q811E, new IngredientInfo(IngredientType.Accent, 0.974, ColorGroup.Multiple, Availability.Available, 34, false, 0, 0, 0, 0, 1.1, "Metallic fine"));
            UpdateIngredient(Toners._Q811J, new IngredientInfo(IngredientType.Accent, 0.976, ColorGroup.Multiple, Availability.Available, 35, false, 0, 0, 0, 0, 1.1, "Metallic sparkle"));
            UpdateIngredient(Toners._Q811M, new IngredientInfo(IngredientType.Accent, 0.979, ColorGroup.Multiple, Availability.Available, 36, false, 0, 0, 0, 0, 1.1, "Metallic sparkle coarse"));
            UpdateIngredient(Toners._Q811R, new IngredientInfo(IngredientType.Accent, 0.979, ColorGroup.Multiple, Availability.Available, 38, false, 0, 0, 0, 0, 1.1, "Metallic extra coarse"));
            UpdateIngredient(Toners._Q811U, new IngredientInfo(IngredientType.Accent, 0.985, ColorGroup.Multiple, Availability.Limited, 39, false, 0, 0, 0, 0, 1.1, "Metallic glitter"));
            UpdateIngredient(Toners._Q833G, new IngredientInfo(IngredientType.Accent, 1.000, ColorGroup.Multiple, Availability.Limited, 40, false, 0, 0, 0, 0, 1.25, "Copper (red) metallic"));
            UpdateIngredient(Toners._Q843H, new IngredientInfo(IngredientType.Accent, .980, ColorGroup.Multiple, Availability.Available, 41, false, 0, 0, 0, 0, 1.25, "Yellow (orange) metallic"));
            UpdateIngredient(Toners._Q911M, new IngredientInfo(IngredientType.BasicColor, 0.990, ColorGroup.Silver, Availability.Available, 42, false, 0, 0, 0, 0, 1.25, "White pearl"));
            UpdateIngredient(Toners._Q914C, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Silver, Availability.Available, 43, false, 0, 0, 0, 0, 1.25, "White pearl, extra fine"));
            UpdateIngredient(Toners._Q914F, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Silver, Availability.Available, 44, false, 0, 0, 0, 0, 1.25, "White pearl, fine"));
            UpdateIngredient(Toners._Q922M, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Red, Availability.Available, 45, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl"));
            UpdateIngredient(Toners._Q925M, new IngredientInfo(IngredientType.BasicColor, 0.991, ColorGroup.Red, Availability.Available, 46, false, 0, 0, 0, 0, 1.25, "Red (violet) pearl"));
            UpdateIngredient(Toners._Q925N, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Red, Availability.Limited, 47, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl"));
            UpdateIngredient(Toners._Q933F, new IngredientInfo(IngredientType.BasicColor, 0.994, ColorGroup.Yellow, Availability.Available, 48, false, 0, 0, 0, 0, 1.25, "Copper (red) pearl fine"));
            UpdateIngredient(Toners._Q933M, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Yellow, Availability.Available, 49, false, 0, 0, 0, 0, 1.25, "Copper (red) pearl"));
            UpdateIngredient(Toners._Q941F, new IngredientInfo(IngredientType.BasicColor, 0.994, ColorGroup.Yellow, Availability.Available, 50, false, 0, 0, 0, 0, 1.25, "Yellow (green) pearl"));
            UpdateIngredient(Toners._Q941M, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Yellow, Availability.Available, 51, false, 0, 0, 0, 0, 1.25, "Yellow (green) pearl"));
            UpdateIngredient(Toners._Q943M, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Yellow, Availability.Available, 52, false, 0, 0, 0, 0, 1.25, "Yellow (orange) pearl"));
            UpdateIngredient(Toners._Q951F, new IngredientInfo(IngredientType.BasicColor, 0.994, ColorGroup.Green, Availability.Available, 53, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl fine"));
            UpdateIngredient(Toners._Q952M, new IngredientInfo(IngredientType.BasicColor, 0.994, ColorGroup.Green, Availability.Limited, 54, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
            UpdateIngredient(Toners._Q954H, new IngredientInfo(IngredientType.BasicColor, 0.993, ColorGroup.Green, Availability.Limited, 55, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
            UpdateIngredient(Toners._Q954M, new IngredientInfo(IngredientType.BasicColor, 0.993, ColorGroup.Green, Availability.Available, 56, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl"));
            UpdateIngredient(Toners._Q954S, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Green, Availability.Available, 57, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl"));
            UpdateIngredient(Toners._Q975S, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Magenta, Availability.Available, 60, false, 0, 0, 0, 0, 1.25, "Violet (blue) pearl"));
            UpdateIngredient(Toners._Q811P, new IngredientInfo(IngredientType.Accent, 0.976, ColorGroup.Multiple, Availability.Available, 61, false, 0, 0, 0, 0, 1.1, "Metallic coarse"));
            UpdateIngredient(Toners._Q235, new IngredientInfo(IngredientType.MidCoat, 1.020, ColorGroup.Red, Availability.Available, 62, false, 0, 0, 0, 0, 1.1, "Red (orange) transp."));
            UpdateIngredient(Toners._Q326, new IngredientInfo(IngredientType.MidCoat, 1.004, ColorGroup.Red, Availability.Limited, 63, false, 0, 0, 0, 0, 1.1, "Orange (red)"));
            // Q090 and Q091 are the only MetallicGlass entries. They are also the only codes in
            // the Interior subset that are missing from ABP STD.
            UpdateIngredient(Toners._Q090, new IngredientInfo(IngredientType.MetallicGlass, 0.957, ColorGroup.White, Availability.Available, 65, false, 0, 0, 0, 0, .75, "Interior convertor gloss"));
            UpdateIngredient(Toners._Q091, new IngredientInfo(IngredientType.MetallicGlass, 0.987, ColorGroup.White, Availability.Available, 66, false, 0, 0, 0, 0, .75, "Interior convertor matt"));
            UpdateIngredient(Toners._Q070, new IngredientInfo(IngredientType.Convertor, 0.900, ColorGroup.White, Availability.Available, 67, false, 0, 0, 0, 0, .75, "Transparancy Enhancer."));
            UpdateIngredient(Toners._Q191, new IngredientInfo(IngredientType.SVF, 1.006, ColorGroup.White, Availability.Available, 68, false, 0, 0, 0, 0, 1.1, "White grey transp. extra strong"));
            UpdateIngredient(Toners._Q911H, new IngredientInfo(IngredientType.BasicColor, 0.942, ColorGroup.Silver, Availability.Available, 69, false, 0, 0.0, 0, 0, 1.25, "White sparkle"));
            UpdateIngredient(Toners._Q941H, new IngredientInfo(IngredientType.BasicColor, 0.942, ColorGroup.Yellow, Availability.Available, 70, false, 0, 0, 0, 0, 1.25, "Yellow (green) sparkle"));
            UpdateIngredient(Toners._Q923H, new IngredientInfo(IngredientType.BasicColor, 0.958, ColorGroup.Red, Availability.Available, 71, false, 0, 0, 0, 0, 1.25, "Red (orange) sparkle"));
            UpdateIngredient(Toners._Q933H, new IngredientInfo(IngredientType.BasicColor, 0.958, ColorGroup.Yellow, Availability.Limited, 72, false, 0, 0, 0, 0, 1.25, "Copper (red) sparkle"));
            UpdateIngredient(Toners._Q922F, new IngredientInfo(IngredientType.BasicColor, 0.994, ColorGroup.Red, Availability.Available, 73, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl fine"));
            UpdateIngredient(Toners._Q961H, new IngredientInfo(IngredientType.BasicColor, 0.942, ColorGroup.All, Availability.Available, 74, false, 0, 0, 0, 0, 1.25, "Blue (green) sparkle"));
            UpdateIngredient(Toners._Q120, new IngredientInfo(IngredientType.MidCoat, 1.397, ColorGroup.White, Availability.Available, 75, false, 0, 0, 0, 0, .75, "White high strength"));
            UpdateIngredient(Toners._Q951H, new IngredientInfo(IngredientType.BasicColor, 0.939, ColorGroup.Green, Availability.Available, 76, false, 0, 0, 0, 0, 1.25, "Green (yellow) sparkle"));
            UpdateIngredient(Toners._Q964R, new IngredientInfo(IngredientType.BasicColor, 0.9920, ColorGroup.All, Availability.Available, 77, false, 0, 0, 0, 0, 1.25, "Blue (green) pearl"));
            UpdateIngredient(Toners._Q080, new IngredientInfo(IngredientType.Convertor, 0.998, ColorGroup.White, Availability.Available, 78, false, 0, 0, 0, 0, .75, "Single stage convertor"));
            UpdateIngredient(Toners._Q954G, new IngredientInfo(IngredientType.BasicColor, 0.9910, ColorGroup.All, Availability.Available, 80, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
            UpdateIngredient(Toners._Q964H, new IngredientInfo(IngredientType.BasicColor, 0.991, ColorGroup.Blue, Availability.Available, 83, false, 0, 0, 0, 0, 1.25, "Blue (green) pearl fine"));
            UpdateIngredient(Toners._Q432, new IngredientInfo(IngredientType.MidCoat, 0.976, ColorGroup.Yellow, Availability.Available, 85, false, 0, 0, 0, 0, 1.00, "Yellow (green) transp."));
            UpdateIngredient(Toners._Q879NA, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Blue, Availability.Available, 86, false, 0, 0, 0, 0, 3000.0, "SEC Lilac to Blue"));
            UpdateIngredient(Toners._Q879NB, new IngredientInfo(IngredientType.BasicColor, 0.989, ColorGroup.Red, Availability.Limited, 87, false, 0, 0, 0, 0, 3000.0, "SEC Red to Green"));
            UpdateIngredient(Toners._Q879ND, new IngredientInfo(IngredientType.BasicColor, 0.956, ColorGroup.Magenta, Availability.Available, 89, false, 0, 0, 0, 0, 3000.0, "SEC Lilac Sparkle"));
            UpdateIngredient(Toners._Q879NF, new IngredientInfo(IngredientType.BasicColor, 0.957, ColorGroup.Red, Availability.Limited, 90, false, 0, 0, 0, 0, 3000.0, "SEC Red Sparkle"));
            UpdateIngredient(Toners._Q879NG, new IngredientInfo(IngredientType.BasicColor, 0.993, ColorGroup.Cyan, Availability.Available, 91, false, 0, 0, 0, 0, 3000.0, "SEC Turquoise to Gold"));
            UpdateIngredient(Toners._Q878NC, new IngredientInfo(IngredientType.BasicColor, 0.991, ColorGroup.Multiple, Availability.Available, 92, false, 0, 0, 0, 0, 3000.0, "SEC Coarse Sparkling Silver"));
            UpdateIngredient(Toners._Q879NH, new IngredientInfo(IngredientType.BasicColor, 0.957, ColorGroup.Blue, Availability.Available, 93, false, 0, 0, 0, 0, 3000.0, "SEC Blue (green) Sparkle"));
            UpdateIngredient(Toners._Q878NA, new IngredientInfo(IngredientType.Accent, 0.969, ColorGroup.Multiple, Availability.Limited, 95, false, 0, 0, 0, 0, 3000.0, "SEC Blue Metallic"));
            // The seven Q877 entries pass 75000.0 in the last numeric slot, compared with 3000.0
            // for the Q878 and Q879 codes.
            UpdateIngredient(Toners._Q877YA, new IngredientInfo(IngredientType.BasicColor, 0.993, ColorGroup.Multiple, Availability.Available, 96, false, 0, 0, 0, 0, 75000.0, "SEC Gold to Silver"));
            UpdateIngredient(Toners._Q877WA, new IngredientInfo(IngredientType.BasicColor, 0.992, ColorGroup.Green, Availability.Available, 97, false, 0, 0, 0, 0, 75000.0, "SEC Silver to Green"));
            UpdateIngredient(Toners._Q878NB, new IngredientInfo(IngredientType.Accent, 0.983, ColorGroup.Multiple, Availability.Available, 98, false, 0, 0, 0, 0, 3000.0, "SEC Orange (red) Metallic"));
            UpdateIngredient(Toners._Q878NM, new IngredientInfo(IngredientType.BasicColor, 1.017, ColorGroup.Multiple, Availability.Available, 99, false, 0, 0, 0, 0, 3000.0, "SEC Medium Sparkling Silver"));
            UpdateIngredient(Toners._Q879NJ, new IngredientInfo(IngredientType.BasicColor, 0.989, ColorGroup.Blue, Availability.Available, 100, false, 0, 0, 0, 0, 3000.0, "SEC Gold to Blue"));
            UpdateIngredient(Toners._Q879NC, new IngredientInfo(IngredientType.BasicColor, 0.991, ColorGroup.Multiple, Availability.Available, 101, false, 0, 0, 0, 0, 3000.0, "SEC Coarse Sparkling Silver"));
            UpdateIngredient(Toners._Q879NK, new IngredientInfo(IngredientType.BasicColor, 0.939, ColorGroup.Green, Availability.Limited, 102, false, 0, 0, 0, 0, 3000.0, "SEC Green to Blue"));
            UpdateIngredient(Toners._Q878NS, new IngredientInfo(IngredientType.BasicColor, 0.951, ColorGroup.Multiple, Availability.Available, 103, false, 0, 0, 0, 0, 3000.0, "SEC Sparkle Silver Rainbow"));
            UpdateIngredient(Toners._Q878NT, new IngredientInfo(IngredientType.BasicColor, 0.951, ColorGroup.Multiple, Availability.Limited, 104, false, 0, 0, 0, 0, 3000.0, "SEC Coarse Sparkle Silver Rainbow"));
            UpdateIngredient(Toners._Q877RA, new IngredientInfo(IngredientType.BasicColor, 0.988, ColorGroup.Multiple, Availability.Available, 105, false, 0, 0, 0, 0, 75000.0, "SEC Red to Gold"));
            UpdateIngredient(Toners._Q877GA, new IngredientInfo(IngredientType.BasicColor, 0.994, ColorGroup.Multiple, Availability.Available, 106, false, 0, 0, 0, 0, 75000.0, "SEC Green to Purple"));
            UpdateIngredient(Toners._Q877BB, new IngredientInfo(IngredientType.BasicColor, 0.987, ColorGroup.Multiple, Availability.Available, 107, false, 0, 0, 0, 0, 75000.0, "SEC Cyan to Purple"));
            UpdateIngredient(Toners._Q877BA, new IngredientInfo(IngredientType.BasicColor, 0.987, ColorGroup.Multiple, Availability.Available, 108, false, 0, 0, 0, 0, 75000.0, "SEC Blue to Red"));

            UpdateIngredient(Toners._Q877RB, new IngredientInfo(IngredientType.BasicColor, 0.983, ColorGroup.Multiple, Availability.Available, 109, false, 0, 0, 0, 0, 75000.0, "SEC Magenta to Gold"));
            UpdateIngredient(Toners._Q878SA, new IngredientInfo(IngredientType.BasicColor, 0.941, ColorGroup.Multiple, Availability.Available, 110, false, 0, 0, 0, 0, 3000.0, "SEC Silver Argentum"));
            UpdateIngredient(Toners._Q878NF, new IngredientInfo(IngredientType.BasicColor, 0.968, ColorGroup.Multiple, Availability.Available, 111, false, 0, 0, 0, 0, 3000.0, "SEC Fine Sparklin Silver"));
            // Q679 is Limited while Q680 is Available. Q679 appears in the DM subsets and in ABP
            // SOLID OLD; Q680 appears in the STD, Interior, Off White and Candy subsets.
            UpdateIngredient(Toners._Q679, new IngredientInfo(IngredientType.MidCoat, 0.980, ColorGroup.Cyan, Availability.Limited, 322, false, 0, 0, 0, 0, 1.00, "Violet transp."));
            UpdateIngredient(Toners._Q952N, new IngredientInfo(IngredientType.BasicColor, 0.9940, ColorGroup.Green, Availability.Available, 1317, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
            UpdateIngredient(Toners._Q196, new IngredientInfo(IngredientType.MidCoat, 0.990, ColorGroup.Silver, Availability.Available, 5086, false, 0, 0, 0, 0, 1.1, "White transparent"));
            UpdateIngredient(Toners._Q680, new IngredientInfo(IngredientType.MidCoat, 0.977, ColorGroup.Cyan, Availability.Available, 30763, false, 0, 0, 0, 0, 1.00, "Violet transp."));
            // Q240 is marked Obsolete. Apart from its Toners constant and this call, no bound
            // table, DONT entry or subset refers to it.
            UpdateIngredient(Toners._Q240, new IngredientInfo(IngredientType.MidCoat, 1.000, ColorGroup.Red, Availability.Obsolete, 33162, false, 0, 0, 0, 0, 1.1, "Red (orange)"));

            #endregion
        }

        /// <summary>
        /// Overrides a base hook. Each call passes two codes and three Limits. The first ten calls
        /// pair Q120 with another code: the first Limit is always 0.7–0.77 with flags, the second
        /// starts at 0.03 or 0.1, and the third is 0.0–0.77.
        /// </summary>
        protected override void InitializeCombinedTonerBounds()
        {
            AddCombinedTonerBounds("Q231", "Q120", new Limit(0.7, 0.77, RuleFlags.Default), new Limit(0.03, 0.77), new Limit(0.00, 0.77));
            // Q235 keeps IsAlwaysAppliedNeedBasedOn here, as in the KM tables, and its second
            // Limit stops at 0.4, the lowest ceiling among the Q120 pairs.
            AddCombinedTonerBounds("Q235", "Q120", new Limit(0.7, 0.77, RuleFlags.IsAlwaysAppliedNeedBasedOn), new Limit(0.03, .4), new Limit(0.00, 0.77));
            AddCombinedTonerBounds("Q325", "Q120", new Limit(0.7, 0.77, RuleFlags.Default), new Limit(0.03, 0.77), new Limit(0.00, 0.77));
            // Q348's second Limit stops at 0.5 rather than 0.77, and Q766 below does the same.
            AddCombinedTonerBounds("Q348", "Q120", new Limit(0.7, 0.77, RuleFlags.Default), new Limit(0.03, .5), new Limit(0.00, 0.77));
            AddCombinedTonerBounds("Q564", "Q120", new Limit(0.7, 0.77, RuleFlags.Default), new Limit(0.03, 0.77), new Limit(0.00, 0.77));
            AddCombinedTonerBounds("Q652", "Q120", new Limit(0.7, 0.77, RuleFlags.Default), new Limit(0.03, 0.77), new Limit(0.00, 0.77));
            AddCombinedTonerBounds("Q673", "Q120", new Limit(0.7, 0.77, RuleFlags.Default), new Limit(0.03, 0.77), new Limit(0.00, 0.77));
            // Q725, Q726 and Q766 use MaxBasedOnBase and start their second Limit at 0.1 rather
            // than 0.03, matching the 0.1 start Q725 has in lowerLimits.
            AddCombinedTonerBounds("Q725", "Q120", new Limit(0.7, 0.77, RuleFlags.MaxBasedOnBase), new Limit(0.1, 0.77), new Limit(0.00, 0.77));
            AddCombinedTonerBounds("Q726", "Q120", new Limit(0.7, 0.77, RuleFlags.MaxBasedOnBase), new Limit(0.1, 0.77), new Limit(0.00, 0.77));
            // The two flags are combined with |, so both apply to this entry. Q766 is the only
            // entry with AghastDoNotPropagate.
            AddCombinedTonerBounds("Q766", "Q120", new Limit(0.7, 0.77, RuleFlags.MaxBasedOnBase | RuleFlags.AghastDoNotPropagate), new Limit(0.1, .5), new Limit(0.00, 0.77));

            //Decor 240 Micro Glitter intensity restrictions
            AddCombinedTonerBounds("Q811B", "Q811M", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811B", "Q811R", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811B", "Q811U", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811B", "Q811P", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811E", "Q811M", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811E", "Q811R", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811E", "Q811U", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811J", "Q811R", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811J", "Q811U", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811M", "Q811B", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811M", "Q811E", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811P", "Q811B", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811R", "Q811B", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811R", "Q811E", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811R", "Q811J", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811U", "Q811B", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811U", "Q811E", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
            AddCombinedTonerBounds("Q811U", "Q811J", new Limit(0.0, 0.77), new Limit(0, 0.77), new Limit(0, 0.77));
        }
        /// <summary>
        /// Overrides a base hook. Each DefineSubset call passes a name, an array of literal codes,
        /// a PhysicalModel and two toner arguments. In every call here, the non-null toner
        /// arguments also appear in that subset's array. The literals are not checked against the
        /// Toners constants at compile time, so a mistyped code still compiles.
        /// </summary>
        protected override void InitializeSubsets()
        {
            #region ABP DM

            // The two DM subsets differ only in which of Q191 or Q190 they include, and both
            // include Q679. The STD effect subsets below swap Q679 for Q680.
            DefineSubset("ABP DM Q191", new[] { "Q952N" , "Q196", "Q065", "Q110", "Q140", "Q160", "Q198", "Q231", "Q232", "Q239", "Q271", "Q279", "Q328" , "Q348"
                , "Q436", "Q437", "Q439", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q725", "Q726", "Q766"
				, "Q811B", "Q811E", "Q811J", "Q811M", "Q811R"
				, "Q843H"
                , "Q911M", "Q914C", "Q914F", "Q922M", "Q925M", "Q933F", "Q933M", "Q941F", "Q941M", "Q943M"
				, "Q951F", "Q954M", "Q954S", "Q975S"
				, "Q811P", "Q235"
                , "Q070", "Q191"
				, "Q911H", "Q941H", "Q923H", "Q922F", "Q961H", "Q951H", "Q964R", "Q954G", "Q964H", "Q432", "Q679"

            }, PhysicalModel.SSM, Toners._Q140, Toners._Q110);

            // Same list as ABP DM Q191, but with Q190 placed after Q160 instead of Q191 after
            // Q070.
            DefineSubset("ABP DM Q190", new[] { "Q952N" , "Q196", "Q065", "Q110", "Q140", "Q160", "Q190", "Q198", "Q231", "Q232", "Q239", "Q271", "Q279", "Q328" , "Q348"
                , "Q436", "Q437", "Q439", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q725", "Q726", "Q766"
				, "Q811B", "Q811E", "Q811J", "Q811M", "Q811R"
				, "Q843H"
                , "Q911M", "Q914C", "Q914F", "Q922M", "Q925M", "Q933F", "Q933M", "Q941F", "Q941M", "Q943M"
				, "Q951F", "Q954M", "Q954S", "Q975S"
				, "Q811P", "Q235"
                , "Q070"
				, "Q911H", "Q941H", "Q923H", "Q922F", "Q961H", "Q951H", "Q964R", "Q954G", "Q964H", "Q432", "Q679"
            }, PhysicalModel.SSM, Toners._Q140, Toners._Q110);

			// Same as ABP DM Q190 except that Q680 is added after Q196 and Q679 is dropped.
			DefineSubset("ABP STD Q190", new[] { "Q952N", "Q196", "Q680", "Q065", "Q110", "Q140", "Q160", "Q190", "Q198", "Q231", "Q232", "Q239", "Q271", "Q279", "Q328" , "Q348"
                , "Q436", "Q437", "Q439", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q725", "Q726", "Q766"
                , "Q811B", "Q811E", "Q811J", "Q811M", "Q811R"
                , "Q843H"
                , "Q911M", "Q914C", "Q914F", "Q922M", "Q925M", "Q933F", "Q933M", "Q941F", "Q941M", "Q943M"
                , "Q951F", "Q954M", "Q954S", "Q975S"
                , "Q811P", "Q235"
                , "Q070"
                , "Q911H", "Q941H", "Q923H", "Q922F", "Q961H", "Q951H", "Q964R", "Q954G", "Q964H", "Q432"

            }, PhysicalModel.SSM, Toners._Q140, Toners._Q110);

			// Same as ABP STD Q190, but with Q191 at the end in place of Q190 after Q160.
			DefineSubset("ABP STD Q191", new[] { "Q952N", "Q196", "Q680", "Q065", "Q110", "Q140", "Q160", "Q198", "Q231", "Q232", "Q239", "Q271", "Q279", "Q328", "Q348"
                , "Q436", "Q437", "Q439", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q725", "Q726", "Q766"
                , "Q811B", "Q811E", "Q811J", "Q811M", "Q811R"
                , "Q843H"
                , "Q911M", "Q914C", "Q914F", "Q922M", "Q925M", "Q933F", "Q933M", "Q941F", "Q941M", "Q943M"
                , "Q951F", "Q954M", "Q954S", "Q975S"
                , "Q811P", "Q235"
                , "Q070", "Q191"
                , "Q911H", "Q941H", "Q923H", "Q922F", "Q961H", "Q951H", "Q964R", "Q954G", "Q964H", "Q432"

            }, PhysicalModel.SSM, Toners._Q140, Toners._Q110);

			// A Solid subset of 24 codes. It is the base from which the Interior, Off White and
			// SOLID OLD lists below are derived.
			DefineSubset("ABP STD", new[] {
			"Q680", "Q065", "Q110", "Q140", "Q160", "Q231", "Q239", "Q271", "Q279", "Q325", "Q348",
			"Q437", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q725", "Q726", "Q766",
			"Q235", "Q120"
			}, PhysicalModel.Solid, Toners._Q140, Toners._Q110);

			// ABP STD plus Q090 and Q091. Its first toner argument is Q160 instead of Q140.
			DefineSubset("Interior", new[] {
			"Q680", "Q065", "Q110", "Q140", "Q160", "Q231", "Q239", "Q271", "Q279", "Q325", "Q348",
			"Q437", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q725", "Q726", "Q766",
			"Q235", "Q090", "Q091", "Q120"
			}, PhysicalModel.Solid, Toners._Q160, Toners._Q110);

			// ABP STD without Q110. It passes Q160 and Q120 as its toner arguments, and Q120 stays
			// in its list.
			DefineSubset("ABP Off White", new[] {
			"Q680", "Q065", "Q140", "Q160", "Q231", "Q239", "Q271", "Q279", "Q325", "Q348",
			"Q437", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q725", "Q726", "Q766",
			"Q235", "Q120"
			}, PhysicalModel.Solid, Toners._Q160, Toners._Q120);

			// The only call that passes null as the last toner argument. Its list has neither Q110
			// nor Q140, and it adds Q232, Q439, Q811E, Q070 and Q432 to the common solid toners.
			DefineSubset("ABP Candy", new[] {
			"Q680", "Q065", "Q160", "Q231", "Q232", "Q239", "Q271", "Q279", "Q325",
			"Q439", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q725", "Q726", "Q766",
			"Q811E", "Q235", "Q070", "Q432"
			}, PhysicalModel.SSM, Toners._Q160, null);

			// ABP STD with Q679 in place of Q680, and the same model and toner arguments.
			DefineSubset("ABP SOLID OLD", new[] {
			"Q065", "Q110", "Q140", "Q160", "Q231", "Q239", "Q271", "Q279", "Q325", "Q348",
			"Q437", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q725", "Q726", "Q766",
			"Q235", "Q120", "Q679"
			}, PhysicalModel.Solid, Toners._Q140, Toners._Q110);

            // Compared with the DM subsets, the OLD effect lists add Q195, Q431, Q678 and Q952M,
            // and drop Q952N, Q196, Q432 and Q679.
            DefineSubset("ABP EFFECT Q191 OLD", new[] { "Q065", "Q110", "Q140", "Q160", "Q195", "Q198", "Q231", "Q232", "Q239", "Q271", "Q279", "Q328", "Q348"
                , "Q431", "Q436", "Q437", "Q439", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q678", "Q725", "Q726", "Q766"
                , "Q811B", "Q811E", "Q811J", "Q811M", "Q811R"
                , "Q843H"
                , "Q911M", "Q914C", "Q914F", "Q922M", "Q925M", "Q933F", "Q933M", "Q941F", "Q941M", "Q943M"
                , "Q951F", "Q952M", "Q954M", "Q954S", "Q975S"
                , "Q811P", "Q235"
                , "Q070", "Q191"
                , "Q911H", "Q941H", "Q923H", "Q922F", "Q961H", "Q951H", "Q964R", "Q954G", "Q964H"
            }, PhysicalModel.SSM, Toners._Q140, Toners._Q110);

            // Same as ABP EFFECT Q191 OLD, but with Q190 after Q160 instead of Q191 after Q070.
            DefineSubset("ABP EFFECT Q190 OLD", new[] { "Q065", "Q110", "Q140", "Q160", "Q190", "Q195", "Q198", "Q231", "Q232", "Q239", "Q271", "Q279", "Q328", "Q348"
                , "Q431", "Q436", "Q437", "Q439", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q678", "Q725", "Q726", "Q766"
                , "Q811B", "Q811E", "Q811J", "Q811M", "Q811R"
                , "Q843H"
                , "Q911M", "Q914C", "Q914F", "Q922M", "Q925M", "Q933F", "Q933M", "Q941F", "Q941M", "Q943M"
                , "Q951F", "Q952M", "Q954M", "Q954S", "Q975S"
                , "Q811P", "Q235"
                , "Q070"
                , "Q911H", "Q941H", "Q923H", "Q922F", "Q961H", "Q951H", "Q964R", "Q954G", "Q964H"
            }, PhysicalModel.SSM, Toners._Q140, Toners._Q110);

            #endregion
		}

		/// <summary>
		/// Builds the two-ingredient formulas stored in DONT and is called only from the
		/// constructor's DONT block. Both strings are passed straight to Ingredient without being
		/// checked against Toners or the ingredient list, and the first argument becomes the first
		/// ingredient.
		/// </summary>
		private ProBasicFormula Create(string ingredient1ScheduleNumber, string ingredient2ScheduleNumber)
        {
            var proBasicFormula = new ProBasicFormula(2);
            // Clearing the new formula before Add means it ends up holding exactly the two
            // ingredients given, whatever the constructor set up.
            proBasicFormula.Clear();
            proBasicFormula.Add(new Ingredient(ingredient1ScheduleNumber), new Ingredient(ingredient2ScheduleNumber));
            return proBasicFormula;
        }

        /// <summary>
        /// Each constant's value is its name without the leading underscore, except _Jet_Black. The
        /// underscore lets codes that start with a digit, such as 075, become identifiers. The
        /// constants are internal, so only this assembly can refer to them.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The value "075" cannot be an identifier on its own because C# identifiers cannot
            /// start with a digit.
            /// </summary>
            internal const string _075 = "075";
            internal const string _IN7BA = "IN7BA";
            internal const string _IN7BB = "IN7BB";
            internal const string _IN7GA = "IN7GA";
            internal const string _IN7RA = "IN7RA";
            internal const string _IN7RB = "IN7RB";
            internal const string _IN7WA = "IN7WA";
            internal const string _IN7YA = "IN7YA";
            internal const string _IN8NC = "IN8NC";
            internal const string _IN8NF = "IN8NF";
            internal const string _IN8NS = "IN8NS";
            internal const string _IN9NA = "IN9NA";
            internal const string _IN9NC = "IN9NC";
            internal const string _IN9ND = "IN9ND";
            internal const string _IN9NE = "IN9NE";
            internal const string _IN9NG = "IN9NG";
            internal const string _IN9NH = "IN9NH";
            internal const string _IN9NJ = "IN9NJ";
            internal const string _IN9NL = "IN9NL";
            /// <summary>
            /// The value contains a hyphen, which an identifier cannot hold, so the name uses an
            /// underscore in its place.
            /// </summary>
            internal const string _Jet_Black = "Jet-Black";
            internal const string _Q065 = "Q065";
            internal const string _Q070 = "Q070";
            internal const string _Q080 = "Q080";
            internal const string _Q090 = "Q090";
            internal const string _Q091 = "Q091";
            /// <summary>
            /// Q110, Q140, Q160 and Q120 are the constants passed as toner arguments in
            /// InitializeSubsets; the subset arrays themselves use literals.
            /// </summary>
            internal const string _Q110 = "Q110";
            internal const string _Q120 = "Q120";
            internal const string _Q140 = "Q140";
            internal const string _Q160 = "Q160";
            internal const string _Q165 = "Q165";
            internal const string _Q190 = "Q190";
            internal const string _Q191 = "Q191";
            internal const string _Q195 = "Q195";
            internal const string _Q196 = "Q196";
            internal const string _Q198 = "Q198";
            internal const string _Q231 = "Q231";
            internal const string _Q232 = "Q232";
            internal const string _Q235 = "Q235";
            internal const string _Q239 = "Q239";
            /// <summary>
            /// Used only by the UpdateIngredient call that marks Q240 Obsolete.
            /// </summary>
            internal const string _Q240 = "Q240";
            internal const string _Q271 = "Q271";
            internal const string _Q279 = "Q279";
            internal const string _Q325 = "Q325";
            /// <summary>
            /// Used only by UpdateIngredient; the DONT entries for Q326 pass the literal "Q326".
            /// </summary>
            internal const string _Q326 = "Q326";
            internal const string _Q328 = "Q328";
            internal const string _Q348 = "Q348";
            internal const string _Q431 = "Q431";
            internal const string _Q432 = "Q432";
            internal const string _Q436 = "Q436";
            internal const string _Q437 = "Q437";
            internal const string _Q439 = "Q439";
            internal const string _Q452 = "Q452";
            internal const string _Q455 = "Q455";
            internal const string _Q550 = "Q550";
            internal const string _Q564 = "Q564";
            internal const string _Q652 = "Q652";
            internal const string _Q671 = "Q671";
            internal const string _Q673 = "Q673";
            internal const string _Q678 = "Q678";
            internal const string _Q679 = "Q679";
            internal const string _Q680 = "Q680";
            internal const string _Q725 = "Q725";
            internal const string _Q726 = "Q726";
            internal const string _Q766 = "Q766";
            internal const string _Q811B = "Q811B";
            internal const string _Q811E = "Q811E";
            internal const string _Q811J = "Q811J";
            internal const string _Q811M = "Q811M";
            internal const string _Q811P = "Q811P";
            internal const string _Q811R = "Q811R";
            internal const string _Q811U = "Q811U";
            internal const string _Q833G = "Q833G";
            internal const string _Q843H = "Q843H";
            internal const string _Q875BG = "Q875BG";
            internal const string _Q875MB = "Q875MB";
            internal const string _Q875MP = "Q875MP";
            internal const string _Q875MR = "Q875MR";
            internal const string _Q875RA = "Q875RA";
            internal const string _Q875RR = "Q875RR";
            internal const string _Q875VB = "Q875VB";
            internal const string _Q876SR = "Q876SR";
            internal const string _Q877BA = "Q877BA";
            internal const string _Q877BB = "Q877BB";
            internal const string _Q877GA = "Q877GA";
            internal const string _Q877RA = "Q877RA";
            internal const string _Q877RB = "Q877RB";
            internal const string _Q877WA = "Q877WA";
            internal const string _Q877YA = "Q877YA";
            internal const string _Q878NA = "Q878NA";
            internal const string _Q878NB = "Q878NB";
            internal const string _Q878NC = "Q878NC";
            internal const string _Q878ND = "Q878ND";
            internal const string _Q878NE = "Q878NE";
            internal const string _Q878NF = "Q878NF";
            internal const string _Q878NM = "Q878NM";
            internal const string _Q878NS = "Q878NS";
            internal const string _Q878NT = "Q878NT";
            internal const string _Q878NW = "Q878NW";
            internal const string _Q878NY = "Q878NY";
            internal const string _Q878SA = "Q878SA";
            internal const string _Q879NA = "Q879NA";
            internal const string _Q879NB = "Q879NB";
            internal const string _Q879NC = "Q879NC";
            internal const string _Q879ND = "Q879ND";
            internal const string _Q879NF = "Q879NF";
            internal const string _Q879NG = "Q879NG";
            internal const string _Q879NH = "Q879NH";
            internal const string _Q879NJ = "Q879NJ";
            internal const string _Q879NK = "Q879NK";
            internal const string _Q879NL = "Q879NL";
            internal const string _Q911H = "Q911H";
            internal const string _Q911M = "Q911M";
            internal const string _Q914C = "Q914C";
            internal const string _Q914F = "Q914F";
            internal const string _Q922F = "Q922F";
            internal const string _Q922M = "Q922M";
            internal const string _Q923H = "Q923H";
            internal const string _Q925M = "Q925M";
            internal const string _Q925N = "Q925N";
            internal const string _Q933F = "Q933F";
            internal const string _Q933H = "Q933H";
            internal const string _Q933M = "Q933M";
            internal const string _Q941F = "Q941F";
            internal const string _Q941H = "Q941H";
            internal const string _Q941M = "Q941M";
            internal const string _Q943M = "Q943M";
            internal const string _Q951F = "Q951F";
            internal const string _Q951H = "Q951H";
            /// <summary>
            /// Q952M appears in the OLD effect subsets, and Q952N, below, appears in the DM and STD
            /// effect subsets and in the SSM tables.
            /// </summary>
            internal const string _Q952M = "Q952M";
            internal const string _Q952N = "Q952N";
            internal const string _Q954G = "Q954G";
            internal const string _Q954H = "Q954H";
            internal const string _Q954M = "Q954M";
            internal const string _Q954S = "Q954S";
            internal const string _Q961H = "Q961H";
            internal const string _Q964H = "Q964H";
            internal const string _Q964R = "Q964R";
            internal const string _Q975S = "Q975S";
            /// <summary>
            /// The RM constants are used only in the RM block of InitializeIngredients and appear
            /// in no bound table, DONT entry or subset.
            /// </summary>
            internal const string _RM501 = "RM501";
            internal const string _RM502 = "RM502";
            internal const string _RM503 = "RM503";
            internal const string _RM504 = "RM504";
            internal const string _RM505 = "RM505";
            internal const string _RM506 = "RM506";
            internal const string _RM507 = "RM507";
        }
    }
}

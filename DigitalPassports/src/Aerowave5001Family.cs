/*
 * Sets up product family 1208 for its ProductFamily base class. It loads the family's binary
 * product data from an embedded resource, sets per-toner bounds, adds forbidden toner pairs, and
 * supplies ingredient properties and named subsets through two overrides. The static constructor
 * reads the resource into a shared byte array. Each instance wraps that array in a MemoryStream
 * for the DecodeContext handed to the base constructor, so the array must be filled before any
 * instance is built. The instance constructor then builds two Limits objects from the shared
 * LimitedToners list and passes both to SetBoundsForKM. Every toner code used here is a string
 * constant from the nested Toners class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this class from COM clients even when the assembly as a whole is
    /// exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public sealed class Aerowave5001Family : ProductFamily
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the family. The family number 1208
        /// passed to the base matches the resource name 1208.product read by the static
        /// constructor. The runtime runs that static constructor before ProductStream is first read
        /// here, so the buffer is already filled when the MemoryStream is built.
        /// </summary>
        internal Aerowave5001Family()
            : base(1208, "Aerowave 5001 Family", "5001PF",
              new DecodeContext(new System.IO.MemoryStream(Aerowave5001Family.ProductStream)))
        {
            // Registers the family-specific settings type as the IFormulationSettings service.
            // This happens before the bounds setup below, so the registration stands even if that
            // setup fails.
            this.RegisterServiceByType<IFormulationSettings, Aerowave5001FamilyFormulationSettings>();

            // The try covers only the bounds setup. A ProductProfileInitializationException whose
            // IsError is false is swallowed, and the constructor goes on to add the forbidden
            // pairs with SetBoundsForKM possibly never called. Any other exception type, such as
            // the ArgumentException a duplicate key in Dictionary.Add throws, is not caught here.
            try
            {
                // Holds per-toner overrides of the default (0.0, 1.0) pair that CreateLimits gives
                // every entry in LimitedToners. Each of the fourteen keys below is also in
                // LimitedToners, so each override reaches the restricted limits; a key missing
                // from that list would be ignored silently.
                Dictionary<string, Limit> kmRestrictions = new Dictionary<string, Limit>();
                // Each key may appear only once, because Dictionary.Add throws on a duplicate.
                // Adding the same toner twice would end construction with an ArgumentException
                // that the catch below does not handle.
                kmRestrictions.Add(Toners._550176, new Limit(0.01, 1.0, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._550410, new Limit(0.02, 1.0, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._550421, new Limit(0.01, 1.0, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._550646, new Limit(0.01, 1.0, RuleFlags.Enforced));
                // For 550819 the restricted set moves the first number from 0.0 to 0.2 and keeps
                // 1.0. CreateLimits(null) still gives this toner (0.0, 1.0) in the default set.
                kmRestrictions.Add(Toners._550819, new Limit(0.2, 1.0, RuleFlags.Enforced));
                // These three gloss-corrector entries (12174, 12175 and 05125) keep the first
                // number at 0.0 and lower the second: 0.733, 0.682 and 0.69. The other eleven
                // raise the first number and keep 1.0.
                kmRestrictions.Add(Toners._12174, new Limit(0.0, 0.733, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._12175, new Limit(0.0, 0.682, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._000245, new Limit(0.2, 1.0, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._0SP140, new Limit(0.2, 1.0, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._0SP271, new Limit(0.02, 1.0, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._0SP439, new Limit(0.01, 1.0, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._0SP660, new Limit(0.01, 1.0, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._0SP723, new Limit(0.01, 1.0, RuleFlags.Enforced));
                kmRestrictions.Add(Toners._05125, new Limit(0.0, 0.69, RuleFlags.Enforced));

                // With null, every one of the 62 toners in LimitedToners gets Limit(0.0, 1.0,
                // Enforced).
                Limits defaultLimits = CreateLimits(null);
                // Same 62 toners, but the fourteen keyed in kmRestrictions take their override.
                // For example, 0SP271 comes out as (0.02, 1.0) instead of (0.0, 1.0).
                Limits restrictedLimits = CreateLimits(kmRestrictions);
                // Both sets go to the base class together, the default one first and the
                // restricted one second.
                this.SetBoundsForKM(defaultLimits, restrictedLimits);
            }
            catch (ProductProfileInitializationException ex)
            {
                // Only errors flagged by IsError are rethrown, wrapped in a plain Exception whose
                // message carries the family number from the caught exception.
                if (ex.IsError)
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", ex.FamilyNumber), ex);
            }

            // NEVER DO any combination that has 550360 with 047456
            // NEVER DO any combination that has 550127 with 047458
            // NEVER DO any combination that has 550176 with 047458
            // NEVER DO any combination that has 550204 with 047458
            // NEVER DO any combination that has 550360 with 047489
            // NEVER DO any combination that has 550360 with 047502
            // NEVER DO any combination that has 550360 with 550793
            // NEVER DO any combination that has 550360 with W00456
            this.dont.Add(this.Create(new[] { Toners._047456, Toners._550360 }));
            // The forbidden pairs sit outside the try, so they are registered even when the bounds
            // setup was skipped. Create receives a two-element array per pair. Its element order
            // varies across these calls (the 047458 pairs put 047458 first, while 550793 comes
            // before 550360), and the code does not show whether Create depends on that order.
            this.dont.Add(this.Create(new[] { Toners._047458, Toners._550127 }));
            this.dont.Add(this.Create(new[] { Toners._047458, Toners._550176 }));
            this.dont.Add(this.Create(new[] { Toners._047458, Toners._550204 }));
            // 550360 appears in five of the eight forbidden pairs. A new rule for it goes in as
            // one more Create call with a two-code array.
            this.dont.Add(this.Create(new[] { Toners._047489, Toners._550360 }));
            this.dont.Add(this.Create(new[] { Toners._047502, Toners._550360 }));
            this.dont.Add(this.Create(new[] { Toners._550793, Toners._550360 }));
            this.dont.Add(this.Create(new[] { Toners._W00456, Toners._550360 }));
        }

        #region Product File
        // this is read from the embedded resource 1208.product
        private static readonly byte[] ProductStream;

        /// <summary>
        /// The runtime runs this once per application domain, after the static field initializers
        /// such as LimitedToners and before first use of the type. If it throws, callers get a
        /// TypeInitializationException, and the class stays unusable for the rest of that domain.
        /// </summary>
        static Aerowave5001Family()
        {
            // GetManifestResourceStream needs the exact manifest name of the embedded resource. If
            // the resource is renamed or moved under a namespace-qualified name, the call returns
            // null and the check below fires.
            string resourceName = "1208.product";
            // The using block disposes the resource stream once the bytes are copied out. Later
            // decoding works only on the ProductStream array.
            using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // The second argument passed to the exception is false. Because this is a static
                // constructor, the exception reaches callers wrapped in a
                // TypeInitializationException, not as itself.
                if (stream == null)  // stream is null, throw exception
                    throw new ProductProfileInitializationException(string.Format("Cannot locate Norvale data product file in assembly resource with name {0}.", resourceName), false);

                // The buffer is sized to the full resource length. After the read, the copy below
                // moves bytes 8 through the end down to offset 2. Array.Copy handles the
                // overlapping source and destination correctly, so bytes 0 and 1 keep their
                // values, bytes 2 to 7 are overwritten, and the last six bytes keep their old
                // values. With a resource shorter than 8 bytes, the length passed to Array.Copy is
                // negative and it throws ArgumentOutOfRangeException.
                ProductStream = new byte[stream.Length];
                // The whole resource is read into the buffer in one call.
                stream.Read(ProductStream, 0, ProductStream.Length);

                // copy all the bytes backward by 6 bytes
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }
        #endregion

        #region Bounds
        /// <summary>
        /// The shared list of 62 toners that CreateLimits turns into limit entries. It is built as
        /// a static field initializer, so it exists before the static constructor body and any
        /// instance. Among the ingredients numbered 1 to 65 below, only 047423, 550339 and 0SP110
        /// are missing from it. The legacy toners and the three added with AddIngredient are also
        /// missing from it.
        /// </summary>
        private static readonly string[] LimitedToners =
        {
            Toners._W00456, Toners._W00565, Toners._550127, Toners._550130, Toners._550159, Toners._550176,
            Toners._550204, Toners._550263, Toners._550338, Toners._550341, Toners._550360, Toners._550380,
            Toners._550410, Toners._550421, Toners._550444, Toners._550508, Toners._550509, Toners._550644,
            Toners._550645, Toners._550646, Toners._550660, Toners._550793, Toners._550795, Toners._550812,
            Toners._550819, Toners._550901, Toners._12174, Toners._12175, Toners._000245, Toners._0SP140,
            Toners._0SP160, Toners._0SP231, Toners._0SP232, Toners._0SP234, Toners._0SP271, Toners._0SP275,
            Toners._0SP324, Toners._0SP330, Toners._0SP348, Toners._0SP434, Toners._0SP439, Toners._0SP564,
            Toners._0SP565, Toners._0SP651, Toners._0SP652, Toners._0SP660, Toners._0SP672, Toners._0SP673,
            Toners._0SP678, Toners._0SP723, Toners._0SP726, Toners._0SP766, Toners._047403, Toners._047446,
            Toners._047456, Toners._047457, Toners._047458, Toners._047489, Toners._047500, Toners._047501,
            Toners._047502, Toners._05125
        };

        /// <summary>
        /// Builds one Limits object holding an entry for each code in LimitedToners, in that list's
        /// order. When restrictions is null, or lacks a code, the entry is Limit(0.0, 1.0,
        /// Enforced). Codes present only in restrictions are never read.
        /// </summary>
        private static Limits CreateLimits(Dictionary<string, Limit> restrictions)
        {
            // Created with Limit.RatioLimited and the default value of the Units type; the entries
            // come from the loop below.
            Limits limits = new Limits(Limit.RatioLimited, default(SELROTEC.DDC.Fractal.Model.Units));
            // The Limits object is used through its SortedList<string, Limit> form, so the
            // SortedList rules apply: entries are kept sorted by key, and Add throws on a
            // duplicate.
            SortedList<string, Limit> entries = limits;
            foreach (string toner in LimitedToners)
            {
                Limit limit;
                // The null check comes first, so a null dictionary is never passed to TryGetValue.
                if (restrictions == null || !restrictions.TryGetValue(toner, out limit))
                    limit = new Limit(0.0, 1.0, RuleFlags.Enforced);
                // A code listed twice in LimitedToners would make this Add throw
                // ArgumentException. Because that type is not caught in the instance constructor,
                // construction would fail.
                entries.Add(toner, limit);
            }
            return limits;
        }
        #endregion

        #region Construct the ingredients
        /// <summary>
        /// Called by the base class to supply ingredient data. 550535, 5A875 and 120176 go through
        /// AddIngredient, and every other code goes through UpdateIngredient. Moving a code from
        /// one call to the other changes which base method handles it.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Its fifth argument, 14136, falls between the legacy values 14135 and 14137 used at
            // the end of this method, and not in the 1 to 65 run.
            this.AddIngredient(Toners._550535, new IngredientInfo(IngredientType.OptionalToner, 1.29, ColorGroup.Adjunct, Availability.Locked, 14136, "Brown"));
            // Uses the longer IngredientInfo overload with extra arguments (false, 0.0, 0u, 0.0,
            // 0.0, 1.0). The 120176 line below uses the same extra arguments.
            this.AddIngredient(Toners._5A875, new IngredientInfo(IngredientType.Pigment, 1.5, ColorGroup.None, Availability.Locked, 32794, false, 0.0, 0u, 0.0, 0.0, 1.0, "Pigment for AW5001 OT"));
            this.AddIngredient(Toners._120176, new IngredientInfo(IngredientType.GlossCorrector, 1.102, ColorGroup.Any, Availability.Locked, 33222, false, 0.0, 0u, 0.0, 0.0, 1.0, "-"));

            #region Toners from IngredientProperties
            // In this region the fifth argument runs from 1 through 65 without gaps or repeats,
            // one value per line. Keep the run in step when adding or removing a line.
            this.UpdateIngredient(Toners._000245, new IngredientInfo(IngredientType.OptionalToner, 1.131, ColorGroup.L3, Availability.Locked, 1));
            this.UpdateIngredient(Toners._047403, new IngredientInfo(IngredientType.OptionalToner, 2.275, ColorGroup.L2, Availability.Locked, 2));
            // The only entry typed Base. Like 550360 and 0SP110, it uses Availability.Banner,
            // while the rest use Locked. It has no entry in LimitedToners.
            this.UpdateIngredient(Toners._047423, new IngredientInfo(IngredientType.Base, 1.598, ColorGroup.Any, Availability.Banner, 3, "."));
            this.UpdateIngredient(Toners._047446, new IngredientInfo(IngredientType.OptionalToner, 2.247, ColorGroup.L2, Availability.Locked, 4));
            this.UpdateIngredient(Toners._047456, new IngredientInfo(IngredientType.OptionalToner, 2.863, ColorGroup.L1a, Availability.Locked, 5));
            this.UpdateIngredient(Toners._047457, new IngredientInfo(IngredientType.OptionalToner, 1.663, ColorGroup.L2, Availability.Locked, 6));
            this.UpdateIngredient(Toners._047458, new IngredientInfo(IngredientType.OptionalToner, 1.733, ColorGroup.X3, Availability.Locked, 7));
            this.UpdateIngredient(Toners._047489, new IngredientInfo(IngredientType.OptionalToner, 2.196, ColorGroup.L1a, Availability.Locked, 8));
            this.UpdateIngredient(Toners._047500, new IngredientInfo(IngredientType.OptionalToner, 2.424, ColorGroup.White, Availability.Locked, 9));
            this.UpdateIngredient(Toners._047501, new IngredientInfo(IngredientType.OptionalToner, 1.932, ColorGroup.L3, Availability.Locked, 10));
            this.UpdateIngredient(Toners._047502, new IngredientInfo(IngredientType.OptionalToner, 2.02, ColorGroup.L1a, Availability.Locked, 11));
            this.UpdateIngredient(Toners._550127, new IngredientInfo(IngredientType.OptionalToner, 1.229, ColorGroup.H, Availability.Locked, 12));
            this.UpdateIngredient(Toners._550130, new IngredientInfo(IngredientType.OptionalToner, 1.794, ColorGroup.H, Availability.Locked, 13));
            this.UpdateIngredient(Toners._550159, new IngredientInfo(IngredientType.OptionalToner, 1.129, ColorGroup.H, Availability.Locked, 14));
            this.UpdateIngredient(Toners._550176, new IngredientInfo(IngredientType.OptionalToner, 1.264, ColorGroup.H, Availability.Locked, 15));
            this.UpdateIngredient(Toners._550204, new IngredientInfo(IngredientType.OptionalToner, 1.633, ColorGroup.H, Availability.Locked, 16));
            this.UpdateIngredient(Toners._550263, new IngredientInfo(IngredientType.OptionalToner, 1.233, ColorGroup.A, Availability.Locked, 17, "Orange"));
            this.UpdateIngredient(Toners._550338, new IngredientInfo(IngredientType.OptionalToner, 1.229, ColorGroup.L2, Availability.Locked, 18));
            this.UpdateIngredient(Toners._550339, new IngredientInfo(IngredientType.OptionalToner, 1.224, ColorGroup.L2, Availability.Locked, 19));
            this.UpdateIngredient(Toners._550341, new IngredientInfo(IngredientType.OptionalToner, 1.142, ColorGroup.L2, Availability.Locked, 20));
            // 550360 is the toner that appears in five of the forbidden pairs set in the
            // constructor.
            this.UpdateIngredient(Toners._550360, new IngredientInfo(IngredientType.OptionalToner, 1.148, ColorGroup.L2, Availability.Banner, 21));
            this.UpdateIngredient(Toners._550380, new IngredientInfo(IngredientType.OptionalToner, 1.116, ColorGroup.L2, Availability.Locked, 22));
            this.UpdateIngredient(Toners._550410, new IngredientInfo(IngredientType.OptionalToner, 1.148, ColorGroup.L2, Availability.Locked, 23));
            this.UpdateIngredient(Toners._550421, new IngredientInfo(IngredientType.OptionalToner, 1.165, ColorGroup.L2, Availability.Locked, 24));
            this.UpdateIngredient(Toners._550444, new IngredientInfo(IngredientType.OptionalToner, 1.141, ColorGroup.L1b, Availability.Locked, 25));
            this.UpdateIngredient(Toners._550508, new IngredientInfo(IngredientType.OptionalToner, 2.117, ColorGroup.L2, Availability.Locked, 26));
            this.UpdateIngredient(Toners._550509, new IngredientInfo(IngredientType.OptionalToner, 1.469, ColorGroup.L2, Availability.Locked, 27));
            this.UpdateIngredient(Toners._550644, new IngredientInfo(IngredientType.OptionalToner, 1.174, ColorGroup.X3, Availability.Locked, 28));
            this.UpdateIngredient(Toners._550645, new IngredientInfo(IngredientType.OptionalToner, 1.214, ColorGroup.X3, Availability.Locked, 29));
            this.UpdateIngredient(Toners._550646, new IngredientInfo(IngredientType.OptionalToner, 1.167, ColorGroup.X3, Availability.Locked, 30));
            this.UpdateIngredient(Toners._550660, new IngredientInfo(IngredientType.OptionalToner, 1.209, ColorGroup.X3, Availability.Locked, 31));
            this.UpdateIngredient(Toners._550793, new IngredientInfo(IngredientType.OptionalToner, 1.5, ColorGroup.L1a, Availability.Locked, 32));
            this.UpdateIngredient(Toners._550795, new IngredientInfo(IngredientType.OptionalToner, 1.313, ColorGroup.L1a, Availability.Locked, 33));
            this.UpdateIngredient(Toners._550812, new IngredientInfo(IngredientType.OptionalToner, 1.208, ColorGroup.L3, Availability.Locked, 34));
            this.UpdateIngredient(Toners._550819, new IngredientInfo(IngredientType.OptionalToner, 1.06, ColorGroup.L3, Availability.Locked, 35));
            this.UpdateIngredient(Toners._550901, new IngredientInfo(IngredientType.OptionalToner, 2.121, ColorGroup.White, Availability.Locked, 36));
            this.UpdateIngredient(Toners._0SP140, new IngredientInfo(IngredientType.OptionalToner, 1.144, ColorGroup.L3, Availability.Locked, 37));
            this.UpdateIngredient(Toners._0SP160, new IngredientInfo(IngredientType.OptionalToner, 1.247, ColorGroup.L3, Availability.Locked, 38));
            this.UpdateIngredient(Toners._0SP231, new IngredientInfo(IngredientType.OptionalToner, 1.255, ColorGroup.L2, Availability.Locked, 39));
            this.UpdateIngredient(Toners._0SP232, new IngredientInfo(IngredientType.OptionalToner, 1.204, ColorGroup.L2, Availability.Locked, 40));
            this.UpdateIngredient(Toners._0SP234, new IngredientInfo(IngredientType.OptionalToner, 1.151, ColorGroup.Adjunct, Availability.Locked, 41, "Brown"));
            this.UpdateIngredient(Toners._0SP271, new IngredientInfo(IngredientType.OptionalToner, 1.151, ColorGroup.L2, Availability.Locked, 42));
            this.UpdateIngredient(Toners._0SP275, new IngredientInfo(IngredientType.OptionalToner, 1.175, ColorGroup.L2, Availability.Locked, 43));
            this.UpdateIngredient(Toners._0SP324, new IngredientInfo(IngredientType.OptionalToner, 1.265, ColorGroup.A, Availability.Locked, 44, "Orange"));
            this.UpdateIngredient(Toners._0SP330, new IngredientInfo(IngredientType.OptionalToner, 1.422, ColorGroup.L2, Availability.Locked, 45));
            this.UpdateIngredient(Toners._0SP348, new IngredientInfo(IngredientType.OptionalToner, 1.27, ColorGroup.H, Availability.Locked, 46));
            this.UpdateIngredient(Toners._0SP434, new IngredientInfo(IngredientType.OptionalToner, 1.365, ColorGroup.H, Availability.Locked, 47));
            this.UpdateIngredient(Toners._0SP439, new IngredientInfo(IngredientType.OptionalToner, 1.315, ColorGroup.H, Availability.Locked, 48));
            this.UpdateIngredient(Toners._0SP564, new IngredientInfo(IngredientType.OptionalToner, 1.532, ColorGroup.L1a, Availability.Locked, 49));
            this.UpdateIngredient(Toners._0SP565, new IngredientInfo(IngredientType.OptionalToner, 1.39, ColorGroup.L1a, Availability.Locked, 50));
            this.UpdateIngredient(Toners._0SP651, new IngredientInfo(IngredientType.OptionalToner, 1.161, ColorGroup.X3, Availability.Locked, 51));
            this.UpdateIngredient(Toners._0SP652, new IngredientInfo(IngredientType.OptionalToner, 1.229, ColorGroup.X3, Availability.Locked, 52));
            this.UpdateIngredient(Toners._0SP660, new IngredientInfo(IngredientType.OptionalToner, 1.234, ColorGroup.X3, Availability.Locked, 53));
            this.UpdateIngredient(Toners._0SP672, new IngredientInfo(IngredientType.OptionalToner, 1.254, ColorGroup.X3, Availability.Locked, 54));
            this.UpdateIngredient(Toners._0SP673, new IngredientInfo(IngredientType.OptionalToner, 1.223, ColorGroup.X3, Availability.Locked, 55));
            this.UpdateIngredient(Toners._0SP678, new IngredientInfo(IngredientType.OptionalToner, 1.132, ColorGroup.X3, Availability.Locked, 56));
            this.UpdateIngredient(Toners._0SP723, new IngredientInfo(IngredientType.OptionalToner, 1.195, ColorGroup.L1b, Availability.Locked, 57));
            this.UpdateIngredient(Toners._0SP726, new IngredientInfo(IngredientType.OptionalToner, 1.208, ColorGroup.L1b, Availability.Locked, 58));
            this.UpdateIngredient(Toners._0SP766, new IngredientInfo(IngredientType.OptionalToner, 1.179, ColorGroup.L1b, Availability.Locked, 59));
            this.UpdateIngredient(Toners._W00456, new IngredientInfo(IngredientType.OptionalToner, 2.231, ColorGroup.L1a, Availability.Locked, 60));
            this.UpdateIngredient(Toners._W00565, new IngredientInfo(IngredientType.OptionalToner, 1.14, ColorGroup.L3, Availability.Locked, 61));

            // The three GlossCorrector entries here are also the three whose restricted limits
            // lower the second number, to 0.69, 0.682 and 0.733.
            this.UpdateIngredient(Toners._05125, new IngredientInfo(IngredientType.GlossCorrector, 1.046, ColorGroup.Any, Availability.Locked, 62, "Gloss corrector"));
            this.UpdateIngredient(Toners._12175, new IngredientInfo(IngredientType.GlossCorrector, 1.063, ColorGroup.Any, Availability.Locked, 63));
            this.UpdateIngredient(Toners._12174, new IngredientInfo(IngredientType.GlossCorrector, 1.063, ColorGroup.Any, Availability.Locked, 64));
            // Banner availability with its own ColorGroup.N. This code is in no subset and has no
            // limit entry.
            this.UpdateIngredient(Toners._0SP110, new IngredientInfo(IngredientType.OptionalToner, 1.0, ColorGroup.N, Availability.Banner, 65, "White"));
            #endregion

            #region Legacy Toners
            // These legacy codes take fifth-argument values 14135, 14137 and 14138. None of them
            // appears in LimitedToners or in any subset defined below.
            this.UpdateIngredient(Toners._550396, new IngredientInfo(IngredientType.OptionalToner, 1.13, ColorGroup.L1b, Availability.Locked, 14135, "Magenta"));
            this.UpdateIngredient(Toners._550647, new IngredientInfo(IngredientType.OptionalToner, 1.106, ColorGroup.X3, Availability.Locked, 14137, "Blue"));
            this.UpdateIngredient(Toners._550693, new IngredientInfo(IngredientType.OptionalToner, 1.127, ColorGroup.X3, Availability.Locked, 14138, "Blue"));
            #endregion
        }
        #endregion

        #region Construct the subsets
        /// <summary>
        /// Defines four named subsets, each a code list plus PhysicalModel.IR and two trailing
        /// codes. In all four calls both trailing codes are members of that subset's own list, and
        /// 550901 is always the second one.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // 36 codes, with 047501 and 550901 as the trailing codes.
            this.DefineSubset("IR", new[]
                {
                    Toners._047403, Toners._047446, Toners._047456, Toners._047457, Toners._047458, Toners._047489,
                    Toners._047501, Toners._047502, Toners._550127, Toners._550130, Toners._550159, Toners._550176,
                    Toners._550204, Toners._550263, Toners._550338, Toners._550341, Toners._550360, Toners._550380,
                    Toners._550421, Toners._550444, Toners._550508, Toners._550509, Toners._550644, Toners._550645,
                    Toners._550646, Toners._550660, Toners._550793, Toners._550795, Toners._550812, Toners._550819,
                    Toners._550901, Toners._W00456, Toners._W00565, Toners._05125, Toners._12175, Toners._12174
                }, PhysicalModel.IR, Toners._047501, Toners._550901);
            // The largest subset, at 59 codes. It is the only one holding the 0SP toners, and it
            // includes 550339, which has no entry in LimitedToners. Its first trailing code,
            // 0SP160, is one of those 0SP toners.
            this.DefineSubset("Available toners", new[]
                {
                    Toners._047403, Toners._047446, Toners._047456, Toners._047457, Toners._047458, Toners._047489,
                    Toners._047501, Toners._047502, Toners._550127, Toners._550130, Toners._550159, Toners._550176,
                    Toners._550204, Toners._550263, Toners._550338, Toners._550339, Toners._550341, Toners._550360,
                    Toners._550380, Toners._550421, Toners._550444, Toners._550508, Toners._550509, Toners._550644,
                    Toners._550645, Toners._550646, Toners._550660, Toners._550793, Toners._550795, Toners._550812,
                    Toners._550819, Toners._550901, Toners._0SP140, Toners._0SP160, Toners._0SP231, Toners._0SP234,
                    Toners._0SP271, Toners._0SP275, Toners._0SP324, Toners._0SP330, Toners._0SP348, Toners._0SP434,
                    Toners._0SP439, Toners._0SP564, Toners._0SP565, Toners._0SP651, Toners._0SP652, Toners._0SP660,
                    Toners._0SP672, Toners._0SP673, Toners._0SP678, Toners._0SP723, Toners._0SP726, Toners._0SP766,
                    Toners._W00456, Toners._W00565, Toners._05125, Toners._12175, Toners._12174
                }, PhysicalModel.IR, Toners._0SP160, Toners._550901);
            // 32 codes. Unlike IR, it leaves out 047501, 550812, 550819 and W00456, so W00565
            // (still a member) is used as its first trailing code.
            this.DefineSubset("SHR", new[]
                {
                    Toners._047403, Toners._047446, Toners._047456, Toners._047457, Toners._047458, Toners._047489,
                    Toners._047502, Toners._550127, Toners._550130, Toners._550159, Toners._550176, Toners._550204,
                    Toners._550263, Toners._550338, Toners._550341, Toners._550360, Toners._550380, Toners._550421,
                    Toners._550444, Toners._550508, Toners._550509, Toners._550644, Toners._550645, Toners._550646,
                    Toners._550660, Toners._550793, Toners._550795, Toners._550901, Toners._W00565, Toners._05125,
                    Toners._12175, Toners._12174
                }, PhysicalModel.IR, Toners._W00565, Toners._550901);
            // 26 codes: the 550 series plus the three gloss correctors, with none of the 047, 0SP
            // or W codes.
            this.DefineSubset("Color", new[]
                {
                    Toners._550127, Toners._550130, Toners._550159, Toners._550176, Toners._550204, Toners._550263,
                    Toners._550338, Toners._550341, Toners._550360, Toners._550380, Toners._550421, Toners._550444,
                    Toners._550508, Toners._550509, Toners._550644, Toners._550645, Toners._550646, Toners._550660,
                    Toners._550793, Toners._550795, Toners._550812, Toners._550819, Toners._550901, Toners._05125,
                    Toners._12175, Toners._12174
                }, PhysicalModel.IR, Toners._550812, Toners._550901);
        }
        #endregion

        /// <summary>
        /// Helper class to increase code readability.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's name is its value with a leading underscore, since a C# identifier
            /// cannot start with a digit. Keeping the codes as strings preserves leading zeros such
            /// as 000245 and 047403, and allows letters, as in 0SP140 and 5A875.
            /// </summary>
            internal const string _550535 = "550535";
            internal const string _000245 = "000245";
            internal const string _047403 = "047403";
            internal const string _047423 = "047423";
            internal const string _047446 = "047446";
            internal const string _047456 = "047456";
            internal const string _047457 = "047457";
            internal const string _047458 = "047458";
            internal const string _047489 = "047489";
            internal const string _047500 = "047500";
            internal const string _047501 = "047501";
            internal const string _047502 = "047502";
            internal const string _550127 = "550127";
            internal const string _550130 = "550130";
            internal const string _550159 = "550159";
            internal const string _550176 = "550176";
            internal const string _550204 = "550204";
            internal const string _550263 = "550263";
            internal const string _550338 = "550338";
            internal const string _550339 = "550339";
            internal const string _550341 = "550341";
            internal const string _550360 = "550360";
            internal const string _550380 = "550380";
            internal const string _550410 = "550410";
            internal const string _550421 = "550421";
            internal const string _550444 = "550444";
            internal const string _550508 = "550508";
            internal const string _550509 = "550509";
            internal const string _550644 = "550644";
            internal const string _550645 = "550645";
            internal const string _550646 = "550646";
            internal const string _550660 = "550660";
            internal const string _550793 = "550793";
            internal const string _550795 = "550795";
            internal const string _550812 = "550812";
            internal const string _550819 = "550819";
            internal const string _550901 = "550901";
            internal const string _0SP140 = "0SP140";
            internal const string _0SP160 = "0SP160";
            internal const string _0SP231 = "0SP231";
            internal const string _0SP232 = "0SP232";
            internal const string _0SP234 = "0SP234";
            internal const string _0SP271 = "0SP271";
            internal const string _0SP275 = "0SP275";
            internal const string _0SP324 = "0SP324";
            internal const string _0SP330 = "0SP330";
            internal const string _0SP348 = "0SP348";
            internal const string _0SP434 = "0SP434";
            internal const string _0SP439 = "0SP439";
            internal const string _0SP564 = "0SP564";
            internal const string _0SP565 = "0SP565";
            internal const string _0SP651 = "0SP651";
            internal const string _0SP652 = "0SP652";
            internal const string _0SP660 = "0SP660";
            internal const string _0SP672 = "0SP672";
            internal const string _0SP673 = "0SP673";
            internal const string _0SP678 = "0SP678";
            internal const string _0SP723 = "0SP723";
            internal const string _0SP726 = "0SP726";
            internal const string _0SP766 = "0SP766";
            internal const string _W00456 = "W00456";
            internal const string _W00565 = "W00565";
            /// <summary>
            /// 05125 has five characters, where most codes here have six. These strings serve as
            /// dictionary and sorted-list keys, so they must be spelled exactly the same everywhere
            /// they are used.
            /// </summary>
            internal const string _05125 = "05125";
            internal const string _12175 = "12175";
            internal const string _12174 = "12174";
            internal const string _0SP110 = "0SP110";
            internal const string _550396 = "550396";
            internal const string _550647 = "550647";
            internal const string _550693 = "550693";
            /// <summary>
            /// 5A875 and 120176 are the codes added through AddIngredient rather than
            /// UpdateIngredient.
            /// </summary>
            internal const string _5A875 = "5A875";
            internal const string _120176 = "120176";
        }
    }
}

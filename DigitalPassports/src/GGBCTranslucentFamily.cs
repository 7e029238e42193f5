/*
 * Defines the product family numbered 1067. A static constructor loads an embedded resource into
 * one shared byte array, and each instance's base class decodes from its own MemoryStream over
 * that array. The instance constructor registers a formulation-settings service, then gives 29
 * toner codes identical 0 to 0.25 bounds in a K table and an M table before passing both to
 * SetBoundsForKM. InitializeIngredients registers every code declared in the nested Toners class,
 * and InitializeSubsets groups 24 of them into one subset. The Toners constants are the keys used
 * everywhere except the bound tables, which repeat the codes as string literals, so adding or
 * renaming a toner means editing each place.
 */
#region Using
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

using ColorGroup = SELROTEC.DDC.Fractal.ColorGroup;

#endregion

namespace JALRILIX.Products
{
    /// <summary>
    /// This class provides an implementation for the GGBC product family which is identified by identifier 1067.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GGBCTranslucentFamily : ProductFamily
    {

        #region Data product file import
        /// <summary>
        /// Holds the resource bytes after the in-place shift below; every instance's MemoryStream
        /// reads this same array, so nothing should write to it once the static constructor has
        /// finished.
        /// </summary>
        private static readonly byte[] ProductStream;
        /// <summary>
        /// Runs once, before the type is first used. Any exception thrown here reaches callers
        /// wrapped in a TypeInitializationException, and the type then stays unusable for the life
        /// of the application domain.
        /// </summary>
        static GGBCTranslucentFamily()
        {
            // GetManifestResourceStream matches this full resource name exactly and
            // case-sensitively and returns null when nothing matches. The next check turns that
            // null into an exception.
            string _productFileName = "1067.product";
            
            using (Stream _stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(_productFileName)) 
            {
                if (_stream == null)
                {
                    // This throw escapes the type initializer. The catch block in the instance
                    // constructor never sees it, because it arrives as a
                    // TypeInitializationException and is raised outside that try block.
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", _productFileName), false);
                    
                }
                ProductStream = new byte[_stream.Length];
                _stream.Read(ProductStream, 0, ProductStream.Length);


                // Shifts the data left by six bytes in place. Bytes from offset 8 to the end move
                // to start at offset 2, offsets 0 and 1 keep their values, and the last six bytes
                // keep what was read. For a 20-byte resource, bytes 8..19 land at 2..13, and
                // 14..19 are left as read. Array.Copy treats overlapping source and destination as
                // if through a temporary copy, so the overlap does not corrupt the result. A
                // resource shorter than 8 bytes gives a negative length, and Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Internal, so only code in this assembly creates the family. The base constructor gets
        /// the family number, two display strings and a DecodeContext over a new MemoryStream
        /// wrapping ProductStream. That array is already filled because the static constructor
        /// completes before any instance is built.
        /// </summary>
        internal GGBCTranslucentFamily()
            : base(1067, "GG BC Translucent Family", "GGBC TPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Registers GGBCTranslucentFamilyFormulationSettings under the IFormulationSettings
            // service type; this happens before the bound tables are built, so it is unaffected by
            // a failure in the try block.
            this.RegisterServiceByType<IFormulationSettings, GGBCTranslucentFamilyFormulationSettings>();

            #region Default Bounds for (K,M)
            // Only ProductProfileInitializationException is caught; any other exception from
            // building or applying the limits leaves the constructor unchanged. Once one is
            // thrown, the statements after the throwing call in this block are skipped.
            try{
                // The K table lists 29 toner codes, each with lower bound 0, upper bound 0.25 and
                // no rule flags. The codes 050, 070, 196, 232, 677, 679 and 680 from Toners have
                // no entry here, so SetBoundsForKM receives nothing for them.
                Limits _K = new Limits(Limit.RatioLimited,Units.AbsoluteTristimulus);
                _K.Add("325", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("326", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("328", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("550", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("564", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("652", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("671", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("673", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("678", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("725", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("726", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("766", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("348", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("110", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("436", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("437", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("439", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("452", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("455", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("271", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("279", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("160", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("140", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("120", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("190", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("195", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("231", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("235", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _K.Add("239", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                // The M table repeats the K table's 29 codes in the same order with the same
                // bounds. The two are separate objects, so a bound changed in one is not reflected
                // in the other.
                Limits _M = new Limits(Limit.RatioLimited, Units.AbsoluteTristimulus);
                _M.Add("325", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("326", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("328", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("550", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("564", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("652", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("671", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("673", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("678", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("725", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("726", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("766", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("348", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("110", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("436", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("437", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("439", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("452", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("455", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("271", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("279", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("160", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                // Like every other entry, this allows toner 140 the range 0.0 to 0.25 in M, the
                // same as its range in K.
                _M.Add("140", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("120", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("190", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("195", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("231", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("235", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                _M.Add("239", new Limit(0.00000000, 0.250000000, RuleFlags.None));
                // Both tables are handed over only after every entry is added. A failure in any
                // Add call therefore means SetBoundsForKM is never reached.
                SetBoundsForKM(_K, _M);
            }
            catch(ProductProfileInitializationException exception)
            {
                // When IsError is false, the exception is swallowed and construction finishes
                // without the remaining steps of the try block, which can include SetBoundsForKM
                // itself.
                if (exception.IsError)
                {
                    // The caught exception becomes the InnerException of a plain Exception. The
                    // message uses the FamilyNumber carried by that exception, not this family's
                    // own 1067.
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", exception.FamilyNumber), exception);
                }
            }
            #endregion
        }
        #endregion

        #region Methods

        /// <summary>
        /// Defines the product's toners.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Primary Ingredients
            // Only the two toners 196 and 680 go through AddIngredient; the other 34 go through
            // UpdateIngredient. Together these 36 calls cover each Toners constant exactly once.
            // The IngredientInfo arguments are positional and in the same order in every call, and
            // the fifth, integer argument is different for each toner.
            AddIngredient(Toners._196, new IngredientInfo(IngredientType.Varnish, 0.990, ColorGroup.ClearVarnish, Availability.Distributed, 5102, false, 0d, 0u, 0d, 0d, 0.670, "White transparent"));
            AddIngredient(Toners._680, new IngredientInfo(IngredientType.Varnish, 0.980, ColorGroup.SpecialTransparents, Availability.Distributed, 31155, false, 0d, 0u, 0d, 0d, 1.0, "Violet transp."));
            #endregion

            #region Production Ingredients
            // Across this block, 678 and 326 are the only entries with Availability.SpecialOrders.
            // Toner 190 is the only IngredientType.Toner, 050 the only MetallicFlake and 070 the
            // only Additive; every other ingredient in the method, including 196 and 680, is a
            // Varnish.
            UpdateIngredient(Toners._110, new IngredientInfo(IngredientType.Varnish, 1.140, ColorGroup.ClearVarnish, Availability.Distributed, 2, false, 0d, 0u, 0d, 0d, 0.510, "White"));
            UpdateIngredient(Toners._140, new IngredientInfo(IngredientType.Varnish, 0.970, ColorGroup.Blacks, Availability.Distributed, 3, false, 0d, 0u, 0d, 0d, 0.530, "Deep black"));
            UpdateIngredient(Toners._160, new IngredientInfo(IngredientType.Varnish, 0.978, ColorGroup.Blacks, Availability.Distributed, 4, false, 0d, 0u, 0d, 0d, 0.510, "Mixing black"));
            UpdateIngredient(Toners._190, new IngredientInfo(IngredientType.Toner, 0.975, ColorGroup.MetallicFlake, Availability.Distributed, 5, false, 0d, 0u, 0d, 0d, 0.670, "White grey transp."));
            UpdateIngredient(Toners._195, new IngredientInfo(IngredientType.Varnish, 1.000, ColorGroup.ClearVarnish, Availability.Distributed, 6, false, 0d, 0u, 0d, 0d, 0.670, "White transparent"));
            UpdateIngredient(Toners._231, new IngredientInfo(IngredientType.Varnish, 1.010, ColorGroup.MAGENTA, Availability.Distributed, 8, false, 0d, 0u, 0d, 0d, 1.180, "Brilliant Red"));
            UpdateIngredient(Toners._239, new IngredientInfo(IngredientType.Varnish, 1.124, ColorGroup.MAGENTA, Availability.Distributed, 11, false, 0d, 0u, 0d, 0d, 0.670, "Red (orange)"));
            UpdateIngredient(Toners._271, new IngredientInfo(IngredientType.Varnish, 1.000, ColorGroup.MAGENTA, Availability.Distributed, 12, false, 0d, 0u, 0d, 0d, 1.180, "Red (violet) transp."));
            UpdateIngredient(Toners._279, new IngredientInfo(IngredientType.Varnish, 0.979, ColorGroup.MAGENTA, Availability.Distributed, 13, false, 0d, 0u, 0d, 0d, 1.180, "Red (violet) transp."));
            UpdateIngredient(Toners._328, new IngredientInfo(IngredientType.Varnish, 1.043, ColorGroup.MAGENTA, Availability.Distributed, 15, false, 0d, 0u, 0d, 0d, 0.820, "Orange (red) transp."));
            UpdateIngredient(Toners._348, new IngredientInfo(IngredientType.Varnish, 1.032, ColorGroup.Yellow, Availability.Distributed, 16, false, 0d, 0u, 0d, 0d, 1.180, "Orange (yellow)"));
            UpdateIngredient(Toners._436, new IngredientInfo(IngredientType.Varnish, 1.033, ColorGroup.Yellow, Availability.Distributed, 18, false, 0d, 0u, 0d, 0d, 1.000, "Yellow (orange) transp."));
            UpdateIngredient(Toners._437, new IngredientInfo(IngredientType.Varnish, 1.100, ColorGroup.Yellow, Availability.Distributed, 19, false, 0d, 0u, 0d, 0d, 0.820, "Yellow (orange)"));
            UpdateIngredient(Toners._439, new IngredientInfo(IngredientType.Varnish, 1.003, ColorGroup.Yellow, Availability.Distributed, 20, false, 0d, 0u, 0d, 0d, 1.360, "Yellow (orange) transp."));
            UpdateIngredient(Toners._452, new IngredientInfo(IngredientType.Varnish, 1.001, ColorGroup.Yellow, Availability.Distributed, 21, false, 0d, 0u, 0d, 0d, 1.180, "Yellow (green)"));
            UpdateIngredient(Toners._455, new IngredientInfo(IngredientType.Varnish, 1.108, ColorGroup.Yellow, Availability.Distributed, 22, false, 0d, 0u, 0d, 0d, 1.180, "Yellow (green)"));
            UpdateIngredient(Toners._550, new IngredientInfo(IngredientType.Varnish, 1.040, ColorGroup.GreensEmerald, Availability.Distributed, 23, false, 0d, 0u, 0d, 0d, 1.000, "Green (yellow) transp."));
            UpdateIngredient(Toners._564, new IngredientInfo(IngredientType.Varnish, 1.013, ColorGroup.GreensEmerald, Availability.Distributed, 24, false, 0d, 0u, 0d, 0d, 1.000, "Green (blue) transp."));
            UpdateIngredient(Toners._671, new IngredientInfo(IngredientType.Varnish, 0.973, ColorGroup.SpecialTransparents, Availability.Distributed, 26, false, 0d, 0u, 0d, 0d, 1.000, "Blue (green) transp."));
            UpdateIngredient(Toners._673, new IngredientInfo(IngredientType.Varnish, 0.986, ColorGroup.SpecialTransparents, Availability.Distributed, 27, false, 0d, 0u, 0d, 0d, 1.000, "Blue (violet) transp."));
            UpdateIngredient(Toners._678, new IngredientInfo(IngredientType.Varnish, 0.973, ColorGroup.SpecialTransparents, Availability.SpecialOrders, 28, false, 0d, 0u, 0d, 0d, 1.000, "Blue (violet)"));
            UpdateIngredient(Toners._725, new IngredientInfo(IngredientType.Varnish, 0.980, ColorGroup.Pastels, Availability.Distributed, 30, false, 0d, 0u, 0d, 0d, 1.180, "Violet (red) transp."));
            UpdateIngredient(Toners._726, new IngredientInfo(IngredientType.Varnish, 0.983, ColorGroup.Pastels, Availability.Distributed, 31, false, 0d, 0u, 0d, 0d, 1.180, "Violet (red) transp."));
            UpdateIngredient(Toners._766, new IngredientInfo(IngredientType.Varnish, 0.961, ColorGroup.Pastels, Availability.Distributed, 32, false, 0d, 0u, 0d, 0d, 1.000, "Violet (blue) transp."));
            UpdateIngredient(Toners._235, new IngredientInfo(IngredientType.Varnish, 1.020, ColorGroup.MAGENTA, Availability.Distributed, 62, false, 0d, 0u, 0d, 0d, 1.360, "Red (orange) transp."));
            UpdateIngredient(Toners._326, new IngredientInfo(IngredientType.Varnish, 1.004, ColorGroup.MAGENTA, Availability.SpecialOrders, 63, false, 0d, 0u, 0d, 0d, 1.360, "Orange (red)"));
            UpdateIngredient(Toners._120, new IngredientInfo(IngredientType.Varnish, 1.397, ColorGroup.ClearVarnish, Availability.Distributed, 75, false, 0d, 0u, 0d, 0d, 0.530, "White high strength"));
            // Toner 050 is the only call with a nonzero ninth argument, 0.750; every other call
            // passes 0d in that position.
            UpdateIngredient(Toners._050, new IngredientInfo(IngredientType.MetallicFlake, 0.930, ColorGroup.MetallicFlake, Availability.Distributed, 83, false, 0d, 0u, 0.750, 0d, 0.800, "Flex binder"));
            UpdateIngredient(Toners._070, new IngredientInfo(IngredientType.Additive, 0.900, ColorGroup.MetallicFlake, Availability.Distributed, 84, false, 0d, 0u, 0d, 0d, 0.670, "Transparancy Enhancer."));
            UpdateIngredient(Toners._232, new IngredientInfo(IngredientType.Varnish, 0.964, ColorGroup.MAGENTA, Availability.Distributed, 85, false, 0d, 0u, 0d, 0d, 1.180, "Red transp."));
            UpdateIngredient(Toners._325, new IngredientInfo(IngredientType.Varnish, 1.017, ColorGroup.MAGENTA, Availability.Distributed, 86, false, 0d, 0u, 0d, 0d, 1.360, "Orange (red)"));
            // Toner 652 is the only ingredient given ColorGroup.Undefined, though it still has K
            // and M bounds in the constructor and belongs to the GGBC KM subset.
            UpdateIngredient(Toners._652, new IngredientInfo(IngredientType.Varnish, 0.972, ColorGroup.Undefined, Availability.Distributed, 87, false, 0d, 0u, 0d, 0d, 1.000, "Blue (green) transp."));
            UpdateIngredient(Toners._677, new IngredientInfo(IngredientType.Varnish, 0.979, ColorGroup.SpecialTransparents, Availability.Distributed, 88, false, 0d, 0u, 0d, 0d, 1.000, "Violet transp."));
            UpdateIngredient(Toners._679, new IngredientInfo(IngredientType.Varnish, 0.980, ColorGroup.SpecialTransparents, Availability.Distributed, 327, false, 0d, 0u, 0d, 0d, 1.000, "Violet transp."));
            #endregion
        }

        /// <summary>
        /// Defines the product's subsets.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Defines a single subset named "GGBC KM" from 24 of the 36 toners, using the Defined
            // physical model. The two codes passed after the model, 160 and 120, both appear in
            // the list and are the entries described as "Mixing black" and "White high strength"
            // in InitializeIngredients. The list includes 050 and 679, which have no K or M
            // bounds, and leaves out toners such as 190, 195, 328 and 436, which do.
            DefineSubset
              ("GGBC KM",
              new string[] {
        Toners._110
        , Toners._140
        , Toners._160
        , Toners._231
        , Toners._239
        , Toners._271
        , Toners._279
        , Toners._348
        , Toners._437
        , Toners._452
        , Toners._455
        , Toners._550
        , Toners._564
        , Toners._671
        , Toners._673
        , Toners._725
        , Toners._726
        , Toners._766
        , Toners._235
        , Toners._120
        , Toners._050
        , Toners._325
        , Toners._652
        , Toners._679
              },
              JALRILIX.Common.PhysicalModel.Defined,
              Toners._160,
              Toners._120
              );
        }

        #endregion

        #region Nested Types
        /// <summary>
        /// A list of all toner identifiers defined for this product
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its own three-digit code as a string, keeping the leading
            /// zero for 050 and 070. Any change to a value here must be matched by the literal keys
            /// in the constructor's bound tables.
            /// </summary>
            internal const String _050 = "050";
            internal const String _070 = "070";
            internal const String _110 = "110";
            internal const String _120 = "120";
            internal const String _140 = "140";
            internal const String _160 = "160";
            internal const String _190 = "190";
            internal const String _195 = "195";
            internal const String _196 = "196";
            internal const String _231 = "231";
            internal const String _232 = "232";
            internal const String _235 = "235";
            internal const String _239 = "239";
            internal const String _271 = "271";
            internal const String _279 = "279";
            internal const String _325 = "325";
            internal const String _326 = "326";
            internal const String _328 = "328";
            internal const String _348 = "348";
            internal const String _436 = "436";
            internal const String _437 = "437";
            internal const String _439 = "439";
            internal const String _452 = "452";
            internal const String _455 = "455";
            internal const String _550 = "550";
            internal const String _564 = "564";
            internal const String _652 = "652";
            internal const String _671 = "671";
            internal const String _673 = "673";
            internal const String _677 = "677";
            internal const String _678 = "678";
            internal const String _679 = "679";
            internal const String _680 = "680";
            internal const String _725 = "725";
            internal const String _726 = "726";
            internal const String _766 = "766";
        }
        #endregion
    }
}

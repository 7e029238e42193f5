/*
 * Defines one product family: an embedded resource is read once per process into a shared byte
 * array, and each instance decodes from that array through the base class. The static constructor
 * loads and repacks the bytes before any instance exists, so every constructor call finds the
 * array ready. The constructor registers a formulation-settings service and then passes two pairs
 * of limit tables, one to SetBoundsForKM and one to SetBoundsForSSM, catching initialization
 * exceptions. The two overrides supply per-toner ingredient records and named toner subsets, using
 * codes from the nested Toners list or the same codes written as literals.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed product family hidden from COM; all its data comes from the embedded resource, the
    /// limit tables built in the constructor, and the two overrides.
    /// </summary>
    [ComVisible(false)]
    public sealed class FREYABASECOATFamily : ProductFamily
    {
        /// <summary>
        /// Resource bytes filled once by the static constructor and shared by every instance; each
        /// constructor call wraps this same array in a new MemoryStream rather than a copy.
        /// </summary>
        private static readonly byte[] ProductStream;

        #region Toners list

        /// <summary>
        /// Toner codes as constants, so the ingredient calls refer to codes by name; the limit
        /// tables and subsets repeat the same codes as string literals, so renaming a code means
        /// editing the constant and every matching literal.
        /// </summary>
        internal static class Toners
        {
            internal const string _FRC_101 = "FRC-101";
            internal const string _FRC_102 = "FRC-102";
            internal const string _FRC_200 = "FRC-200";
            internal const string _FRC_201 = "FRC-201";
            internal const string _FRC_202 = "FRC-202";
            internal const string _FRC_203 = "FRC-203";
            internal const string _FRC_204 = "FRC-204";
            internal const string _FRC_205 = "FRC-205";
            internal const string _FRC_206 = "FRC-206";
            internal const string _FRC_207 = "FRC-207";
            internal const string _FRC_2075 = "FRC-2075";
            internal const string _FRC_208 = "FRC-208";
            internal const string _FRC_209 = "FRC-209";
            internal const string _FRC_301 = "FRC-301";
            internal const string _FRC_303 = "FRC-303";
            internal const string _FRP_1000 = "FRP-1000";
            internal const string _FRP_101 = "FRP-101";
            internal const string _FRP_102 = "FRP-102";
            internal const string _FRP_103 = "FRP-103";
            internal const string _FRP_1900 = "FRP-1900";
            internal const string _FRP_301 = "FRP-301";
            internal const string _FRP_302 = "FRP-302";
            internal const string _FRP_303 = "FRP-303";
            internal const string _FRP_304 = "FRP-304";
            internal const string _FRP_305 = "FRP-305";
            internal const string _FRP_501 = "FRP-501";
            internal const string _FRP_502 = "FRP-502";
            internal const string _FRP_601 = "FRP-601";
            internal const string _FRP_701 = "FRP-701";
            internal const string _FRP_702 = "FRP-702";
            internal const string _FRP_801 = "FRP-801";
            internal const string _FRS_1102 = "FRS-1102";
            internal const string _FRS_1104 = "FRS-1104";
            internal const string _FRS_1201 = "FRS-1201";
            internal const string _FRS_1202 = "FRS-1202";
            internal const string _FRS_1203 = "FRS-1203";
            internal const string _FRS_1300 = "FRS-1300";
            internal const string _FRS_1301 = "FRS-1301";
            internal const string _FRS_1302 = "FRS-1302";
            internal const string _FRS_1303 = "FRS-1303";
            internal const string _FRS_1304 = "FRS-1304";
            internal const string _FRS_1305 = "FRS-1305";
            internal const string _FRS_1306 = "FRS-1306";
            internal const string _FRS_1307 = "FRS-1307";
            internal const string _FRS_1310 = "FRS-1310";
            internal const string _FRS_1311 = "FRS-1311";
            internal const string _FRS_1312 = "FRS-1312";
            internal const string _FRS_1313 = "FRS-1313";
            internal const string _FRS_1402 = "FRS-1402";
            internal const string _FRS_1500 = "FRS-1500";
            internal const string _FRS_1502 = "FRS-1502";
            internal const string _FRS_1504 = "FRS-1504";
            internal const string _FRS_1505 = "FRS-1505";
            internal const string _FRS_1506 = "FRS-1506";
            internal const string _FRS_1507 = "FRS-1507";
            internal const string _FRS_1600 = "FRS-1600";
            internal const string _FRS_1601 = "FRS-1601";
            internal const string _FRS_1602 = "FRS-1602";
            internal const string _FRS_1700 = "FRS-1700";
            internal const string _FRS_1701 = "FRS-1701";
            internal const string _FRS_1702 = "FRS-1702";
            internal const string _FRS_1703 = "FRS-1703";
            internal const string _FRS_1704 = "FRS-1704";
            internal const string _FRS_1705 = "FRS-1705";
            internal const string _FRS_1801 = "FRS-1801";
            /// <summary>
            /// The X-prefixed codes are grouped after the FR codes; in this class they appear only
            /// in the second limit block, the SSM subsets (XS-1201 also in the FBC-ET subset) and
            /// the ingredient records.
            /// </summary>
            internal const string _XC_5203 = "XC-5203";
            internal const string _XP_1005 = "XP-1005";
            internal const string _XP_303 = "XP-303";
            internal const string _XP_304 = "XP-304";
            internal const string _XP_3065 = "XP-3065";
            internal const string _XP_603 = "XP-603";
            internal const string _XP_7035 = "XP-7035";
            internal const string _XS_1201 = "XS-1201";
        }

        #endregion

        //static constructor to load external resource stream
        //if exception is thrown inside static constructor, a TypeInitializationException will be actually thrown to the caller, 
        //which is a quite useless exception
        static FREYABASECOATFamily()
        {
            // Exact manifest resource name to look up; its digits match the family number passed
            // to the base constructor below.
            const string resourceName = "1170.product";
            // Searches the assembly that contains this class; the using block disposes the
            // resource stream once the bytes are copied out.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null when no resource has this name, so the
                // missing case is turned into a product-profile exception whose message carries
                // the name.
                if (stream == null)
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));
                // The buffer is sized to the full resource length, so its length afterwards always
                // equals the resource's byte count.
                ProductStream = new byte[stream.Length];
                // Fills the buffer from position 0 with the resource content in a single read
                // call.
                stream.Read(ProductStream, 0, ProductStream.Length);

                // Moves everything from index 8 onward down to index 2 within the same array,
                // dropping bytes 2 to 7 and keeping bytes 0 and 1; Array.Copy copies overlapping
                // ranges as if through a temporary buffer. For a 20-byte resource, 12 bytes at
                // indexes 8 to 19 land at 2 to 13, while indexes 14 to 19 keep their earlier
                // values and the array stays 20 bytes long.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly creates the family; the base receives the family
        /// number, display name, short code and a decode context over a fresh MemoryStream on the
        /// shared array, which the static constructor has already repacked.
        /// </summary>
        internal FREYABASECOATFamily() : base(1170, "FREYA BASECOAT Family", "FBCPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Registers the settings type against its interface before any limits are set, so the
            // family carries this service even if limit setup below fails and the exception is
            // swallowed.
            this.RegisterServiceByType<IFormulationSettings, FREYABASECOATFamilyFormulationSettings>();

            // Both configuration blocks share this one try, so an exception from the first
            // SetBounds call skips the second block whether or not it is rethrown.
            try
            {
                #region PLATINUM CONFIG (ID:1)
                {
                    // First table passed to SetBoundsForKM despite its local name; FRP-1000 is
                    // flagged as main color and RequireAll with a 0 to 1 range, and every other
                    // entry is an FRS code with 0 to 1, FRS-1505 also carrying NotA150.
                    var ssmLimits = new Limits(Limit.RatioLimited)
                        {
                            {"FRP-1000", new Limit(0, 1, RuleFlags.IsMainColor | RuleFlags.RequireAll)},
                            {"FRS-1102", new Limit(0, 1)},
                            {"FRS-1104", new Limit(0, 1)},
                            {"FRS-1201", new Limit(0, 1)},
                            {"FRS-1202", new Limit(0, 1)},
                            {"FRS-1203", new Limit(0, 1)},
                            {"FRS-1300", new Limit(0, 1)},
                            {"FRS-1301", new Limit(0, 1)},
                            {"FRS-1302", new Limit(0, 1)},
                            {"FRS-1303", new Limit(0, 1)},
                            {"FRS-1304", new Limit(0, 1)},
                            {"FRS-1305", new Limit(0, 1)},
                            {"FRS-1306", new Limit(0, 1)},
                            {"FRS-1307", new Limit(0, 1)},
                            {"FRS-1310", new Limit(0, 1)},
                            {"FRS-1311", new Limit(0, 1)},
                            {"FRS-1312", new Limit(0, 1)},
                            {"FRS-1313", new Limit(0, 1)},
                            {"FRS-1402", new Limit(0, 1)},
                            {"FRS-1500", new Limit(0, 1)},
                            {"FRS-1502", new Limit(0, 1)},
                            {"FRS-1504", new Limit(0, 1)},
                            {"FRS-1505", new Limit(0, 1, RuleFlags.NotA150)},
                            {"FRS-1506", new Limit(0, 1)},
                            {"FRS-1507", new Limit(0, 1)},
                            {"FRS-1600", new Limit(0, 1)},
                            {"FRS-1601", new Limit(0, 1)},
                            {"FRS-1602", new Limit(0, 1)},
                            {"FRS-1700", new Limit(0, 1)},
                            {"FRS-1701", new Limit(0, 1)},
                            {"FRS-1702", new Limit(0, 1)},
                            {"FRS-1703", new Limit(0, 1)},
                            {"FRS-1704", new Limit(0, 1)},
                            {"FRS-1705", new Limit(0, 1)},
                            {"FRS-1801", new Limit(0, 1)},
                        };
                    // Identical to the table above except for FRP-1000, whose range here is 0.1 to
                    // 0.4 instead of 0 to 1; the braces around each region keep both pairs of
                    // local names apart.
                    var bLimits = new Limits(Limit.RatioLimited)
                        {
                            {"FRP-1000", new Limit(.1, 0.4, RuleFlags.IsMainColor | RuleFlags.RequireAll)},
                            {"FRS-1102", new Limit(0, 1)},
                            {"FRS-1104", new Limit(0, 1)},
                            {"FRS-1201", new Limit(0, 1)},
                            {"FRS-1202", new Limit(0, 1)},
                            {"FRS-1203", new Limit(0, 1)},
                            {"FRS-1300", new Limit(0, 1)},
                            {"FRS-1301", new Limit(0, 1)},
                            {"FRS-1302", new Limit(0, 1)},
                            {"FRS-1303", new Limit(0, 1)},
                            {"FRS-1304", new Limit(0, 1)},
                            {"FRS-1305", new Limit(0, 1)},
                            {"FRS-1306", new Limit(0, 1)},
                            {"FRS-1307", new Limit(0, 1)},
                            {"FRS-1310", new Limit(0, 1)},
                            {"FRS-1311", new Limit(0, 1)},
                            {"FRS-1312", new Limit(0, 1)},
                            {"FRS-1313", new Limit(0, 1)},
                            {"FRS-1402", new Limit(0, 1)},
                            {"FRS-1500", new Limit(0, 1)},
                            {"FRS-1502", new Limit(0, 1)},
                            {"FRS-1504", new Limit(0, 1)},
                            {"FRS-1505", new Limit(0, 1, RuleFlags.NotA150)},
                            {"FRS-1506", new Limit(0, 1)},
                            {"FRS-1507", new Limit(0, 1)},
                            {"FRS-1600", new Limit(0, 1)},
                            {"FRS-1601", new Limit(0, 1)},
                            {"FRS-1602", new Limit(0, 1)},
                            {"FRS-1700", new Limit(0, 1)},
                            {"FRS-1701", new Limit(0, 1)},
                            {"FRS-1702", new Limit(0, 1)},
                            {"FRS-1703", new Limit(0, 1)},
                            {"FRS-1704", new Limit(0, 1)},
                            {"FRS-1705", new Limit(0, 1)},
                            {"FRS-1801", new Limit(0, 1)},
                        };
                    // Hands the first table and then the narrower one to the KM bound setter;
                    // swapping the arguments would exchange which table gets the 0.1 to 0.4
                    // FRP-1000 range.
                    SetBoundsForKM(ssmLimits, bLimits);
                }
                #endregion

                #region CRYSTAL CONFIG (ID:3)
                {
                    // First table for the SSM setter, covering the X codes, FRC and FRP codes and
                    // the same FRS list as the first block; FRP-1000 is capped at 0.4 and FRP-1900
                    // at 0.1, while the rest allow 0 to 1.
                    var ssmLimits = new Limits(Limit.RatioLimited)
                        {
                            {"XC-5203", new Limit(0, 1)},
                            {"XP-1005", new Limit(0, 1)},
                            {"XP-303", new Limit(0, 1)},
                            {"XP-304", new Limit(0, 1)},
                            {"XP-3065", new Limit(0, 1)},
                            {"XP-603", new Limit(0, 1)},
                            {"XP-7035", new Limit(0, 1)},
                            {"XS-1201", new Limit(0, 1)},
                            {"FRC-101", new Limit(0, 1)},
                            {"FRC-102", new Limit(0, 1)},
                            {"FRC-200", new Limit(0, 1)},
                            {"FRC-201", new Limit(0, 1)},
                            {"FRC-202", new Limit(0, 1)},
                            {"FRC-203", new Limit(0, 1)},
                            {"FRC-204", new Limit(0, 1)},
                            {"FRC-205", new Limit(0, 1)},
                            {"FRC-206", new Limit(0, 1)},
                            {"FRC-207", new Limit(0, 1)},
                            {"FRC-2075", new Limit(0, 1)},
                            {"FRC-208", new Limit(0, 1)},
                            {"FRC-301", new Limit(0, 1)},
                            {"FRC-303", new Limit(0, 1)},
                            {"FRP-1000", new Limit(0, .4, RuleFlags.IsMainColor | RuleFlags.RequireAll)},
                            {"FRP-101", new Limit(0, 1)},
                            {"FRP-102", new Limit(0, 1)},
                            {"FRP-103", new Limit(0, 1)},
                            {"FRP-1900", new Limit(0, .1)}, //10% of total
                            {"FRP-301", new Limit(0, 1)},
                            {"FRP-302", new Limit(0, 1)},
                            {"FRP-303", new Limit(0, 1)},
                            {"FRP-501", new Limit(0, 1)},
                            {"FRP-502", new Limit(0, 1)},
                            {"FRP-601", new Limit(0, 1)},
                            {"FRP-701", new Limit(0, 1)},
                            {"FRP-702", new Limit(0, 1)},
                            {"FRP-801", new Limit(0, 1)},
                            {"FRS-1102", new Limit(0, 1)},
                            {"FRS-1104", new Limit(0, 1)},
                            {"FRS-1201", new Limit(0, 1)},
                            {"FRS-1202", new Limit(0, 1)},
                            {"FRS-1203", new Limit(0, 1)},
                            {"FRS-1300", new Limit(0, 1)},
                            {"FRS-1301", new Limit(0, 1)},
                            {"FRS-1302", new Limit(0, 1)},
                            {"FRS-1303", new Limit(0, 1)},
                            {"FRS-1304", new Limit(0, 1)},
                            {"FRS-1305", new Limit(0, 1)},
                            {"FRS-1306", new Limit(0, 1)},
                            {"FRS-1307", new Limit(0, 1)},
                            {"FRS-1310", new Limit(0, 1)},
                            {"FRS-1311", new Limit(0, 1)},
                            {"FRS-1312", new Limit(0, 1)},
                            {"FRS-1313", new Limit(0, 1)},
                            {"FRS-1402", new Limit(0, 1)},
                            {"FRS-1500", new Limit(0, 1)},
                            {"FRS-1502", new Limit(0, 1)},
                            {"FRS-1504", new Limit(0, 1)},
                            {"FRS-1505", new Limit(0, 1, RuleFlags.NotA150)},
                            {"FRS-1506", new Limit(0, 1)},
                            {"FRS-1507", new Limit(0, 1)},
                            {"FRS-1600", new Limit(0, 1)},
                            {"FRS-1601", new Limit(0, 1)},
                            {"FRS-1602", new Limit(0, 1)},
                            {"FRS-1700", new Limit(0, 1)},
                            {"FRS-1701", new Limit(0, 1)},
                            {"FRS-1702", new Limit(0, 1)},
                            {"FRS-1703", new Limit(0, 1)},
                            {"FRS-1704", new Limit(0, 1)},
                            {"FRS-1705", new Limit(0, 1)},
                            {"FRS-1801", new Limit(0, 1)},
                        };
                    // Matches the table above entry for entry except that FRP-1000 also gets a 0.1
                    // lower bound, giving 0.1 to 0.4 here against 0 to 0.4 there.
                    var bLimits = new Limits(Limit.RatioLimited)
                        {
                            {"XC-5203", new Limit(0, 1)},
                            {"XP-1005", new Limit(0, 1)},
                            {"XP-303", new Limit(0, 1)},
                            {"XP-304", new Limit(0, 1)},
                            {"XP-3065", new Limit(0, 1)},
                            {"XP-603", new Limit(0, 1)},
                            {"XP-7035", new Limit(0, 1)},
                            {"XS-1201", new Limit(0, 1)},
                            {"FRC-101", new Limit(0, 1)},
                            {"FRC-102", new Limit(0, 1)},
                            {"FRC-200", new Limit(0, 1)},
                            {"FRC-201", new Limit(0, 1)},
                            {"FRC-202", new Limit(0, 1)},
                            {"FRC-203", new Limit(0, 1)},
                            {"FRC-204", new Limit(0, 1)},
                            {"FRC-205", new Limit(0, 1)},
                            {"FRC-206", new Limit(0, 1)},
                            {"FRC-207", new Limit(0, 1)},
                            {"FRC-2075", new Limit(0, 1)},
                            {"FRC-208", new Limit(0, 1)},
                            {"FRC-301", new Limit(0, 1)},
                            {"FRC-303", new Limit(0, 1)},
                            {"FRP-1000", new Limit(.1, 0.4, RuleFlags.IsMainColor | RuleFlags.RequireAll)},
                            {"FRP-101", new Limit(0, 1)},
                            {"FRP-102", new Limit(0, 1)},
                            {"FRP-103", new Limit(0, 1)},
                            {"FRP-1900", new Limit(0, .1)}, //10% of total
                            {"FRP-301", new Limit(0, 1)},
                            {"FRP-302", new Limit(0, 1)},
                            {"FRP-303", new Limit(0, 1)},
                            {"FRP-501", new Limit(0, 1)},
                            {"FRP-502", new Limit(0, 1)},
                            {"FRP-601", new Limit(0, 1)},
                            {"FRP-701", new Limit(0, 1)},
                            {"FRP-702", new Limit(0, 1)},
                            {"FRP-801", new Limit(0, 1)},
                            {"FRS-1102", new Limit(0, 1)},
                            {"FRS-1104", new Limit(0, 1)},
                            {"FRS-1201", new Limit(0, 1)},
                            {"FRS-1202", new Limit(0, 1)},
                            {"FRS-1203", new Limit(0, 1)},
                            {"FRS-1300", new Limit(0, 1)},
                            {"FRS-1301", new Limit(0, 1)},
                            {"FRS-1302", new Limit(0, 1)},
                            {"FRS-1303", new Limit(0, 1)},
                            {"FRS-1304", new Limit(0, 1)},
                            {"FRS-1305", new Limit(0, 1)},
                            {"FRS-1306", new Limit(0, 1)},
                            {"FRS-1307", new Limit(0, 1)},
                            {"FRS-1310", new Limit(0, 1)},
                            {"FRS-1311", new Limit(0, 1)},
                            {"FRS-1312", new Limit(0, 1)},
                            {"FRS-1313", new Limit(0, 1)},
                            {"FRS-1402", new Limit(0, 1)},
                            {"FRS-1500", new Limit(0, 1)},
                            {"FRS-1502", new Limit(0, 1)},
                            {"FRS-1504", new Limit(0, 1)},
                            {"FRS-1505", new Limit(0, 1, RuleFlags.NotA150)},
                            {"FRS-1506", new Limit(0, 1)},
                            {"FRS-1507", new Limit(0, 1)},
                            {"FRS-1600", new Limit(0, 1)},
                            {"FRS-1601", new Limit(0, 1)},
                            {"FRS-1602", new Limit(0, 1)},
                            {"FRS-1700", new Limit(0, 1)},
                            {"FRS-1701", new Limit(0, 1)},
                            {"FRS-1702", new Limit(0, 1)},
                            {"FRS-1703", new Limit(0, 1)},
                            {"FRS-1704", new Limit(0, 1)},
                            {"FRS-1705", new Limit(0, 1)},
                            {"FRS-1801", new Limit(0, 1)},
                        };
                    // Same argument order as the KM call: the wider FRP-1000 table first, then the
                    // one with the 0.1 floor.
                    SetBoundsForSSM(ssmLimits, bLimits);
                }
                #endregion
            }

            catch (ProductProfileInitializationException ppie)
            {
                // Only exceptions flagged as errors escape, wrapped in a plain Exception naming
                // the family number; any other ProductProfileInitializationException is dropped,
                // leaving the instance built with the service registered and whatever bounds were
                // set before the throw.
                if (ppie.IsError)
                    throw new Exception(String.Format("Initialization error occurred for family {0}.", ppie.FamilyNumber), ppie);
            }
        }

        /// <summary>
        /// Builds one IngredientInfo per toner: five codes go through AddIngredient and all others
        /// through UpdateIngredient. The fifth argument differs in every call here and mostly rises
        /// in call order (1 to 86), with the two added codes filling the gaps at 70 and 85. Every
        /// RenderingToner entry passes 0 as the third argument.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // FRC-205 and XP-7035 use the short form and take the fifth-argument values 70 and 85,
            // which the UpdateIngredient calls below skip.
            AddIngredient(Toners._FRC_205, new IngredientInfo(IngredientType.RenderingToner, .958, 0, Availability.Processing, 70));
            AddIngredient(Toners._XP_7035, new IngredientInfo(IngredientType.CorrectionToner, .994, 37, Availability.Processing, 85));
            // The long form ends with a text label; these three added codes use fifth-argument
            // values 985, 988 and 990, far above the 1 to 86 used elsewhere in this method.
            AddIngredient(Toners._FRC_209, new IngredientInfo(IngredientType.RenderingToner, .99, 0, Availability.Processing, 985, false, 0, 0, 0, 0, 1, "Middle Silver"));
            AddIngredient(Toners._FRP_304, new IngredientInfo(IngredientType.CorrectionToner, .971, 141, Availability.Processing, 988, false, 0, 0, 0, 0, 1, "Red"));
            AddIngredient(Toners._FRP_305, new IngredientInfo(IngredientType.CorrectionToner, .976, 141, Availability.Processing, 990, false, 0, 0, 0, 0, 1, "Red"));


            // From here on UpdateIngredient is used, ordered mostly by the fifth argument: 1, 2, 4
            // and so on, with gaps where no call in this method uses a value.
            UpdateIngredient(Toners._FRS_1102, new IngredientInfo(IngredientType.Clear, 1.094, 164, Availability.Processing, 1));
            UpdateIngredient(Toners._FRS_1104, new IngredientInfo(IngredientType.Clear, 1.016, 164, Availability.Processing, 2));
            UpdateIngredient(Toners._FRS_1201, new IngredientInfo(IngredientType.Clear, 0.963, 35, Availability.Processing, 4));
            UpdateIngredient(Toners._FRS_1202, new IngredientInfo(IngredientType.Clear, 0.979, 35, Availability.Processing, 5));
            UpdateIngredient(Toners._FRS_1304, new IngredientInfo(IngredientType.Clear, 0.986, 107, Availability.Processing, 6));
            UpdateIngredient(Toners._FRS_1305, new IngredientInfo(IngredientType.Clear, 0.962, 141, Availability.Processing, 7));
            UpdateIngredient(Toners._FRS_1307, new IngredientInfo(IngredientType.Clear, 0.956, 141, Availability.Processing, 8));
            UpdateIngredient(Toners._FRS_1310, new IngredientInfo(IngredientType.Clear, 0.959, 141, Availability.Processing, 9));
            UpdateIngredient(Toners._FRS_1311, new IngredientInfo(IngredientType.Clear, 0.967, 141, Availability.Processing, 10));
            UpdateIngredient(Toners._FRS_1312, new IngredientInfo(IngredientType.Clear, 0.965, 107, Availability.Processing, 11));
            // Long form with a text label, like FRS-1313 further down; entries without one use the
            // short form.
            UpdateIngredient(Toners._FRS_1402, new IngredientInfo(IngredientType.Clear, 0.977, 141, Availability.Processing, 13, false, 0, 0, 0, 0, 1, "Orange"));
            UpdateIngredient(Toners._FRS_1504, new IngredientInfo(IngredientType.Clear, 1.03, 166, Availability.Processing, 16));
            UpdateIngredient(Toners._FRS_1506, new IngredientInfo(IngredientType.Clear, 0.967, 166, Availability.Processing, 17));
            UpdateIngredient(Toners._FRS_1507, new IngredientInfo(IngredientType.Clear, 0.98, 166, Availability.Processing, 18));
            UpdateIngredient(Toners._FRS_1600, new IngredientInfo(IngredientType.Clear, 0.953, 166, Availability.Processing, 20));
            UpdateIngredient(Toners._FRS_1700, new IngredientInfo(IngredientType.Clear, 0.96, 37, Availability.Processing, 21));
            UpdateIngredient(Toners._FRS_1701, new IngredientInfo(IngredientType.Clear, 0.964, 37, Availability.Processing, 22));
            UpdateIngredient(Toners._FRS_1801, new IngredientInfo(IngredientType.Clear, 0.949, 107, Availability.Processing, 25));
            // Only MattAgent entry; it is labelled with an XC code while the key is FRP-1900, and
            // FRP-1900 has a 0 to 0.1 limit in both SSM tables.
            UpdateIngredient(Toners._FRP_1900, new IngredientInfo(IngredientType.MattAgent, 1.023, 1, Availability.Processing, 26, false, 0, 0, 0, 0, 1, "XC-1900 MAT AGENT"));
            UpdateIngredient(Toners._FRC_102, new IngredientInfo(IngredientType.RenderingToner, 1.005, 0, Availability.Processing, 28));
            UpdateIngredient(Toners._FRC_200, new IngredientInfo(IngredientType.RenderingToner, 1.009, 0, Availability.Processing, 29));
            UpdateIngredient(Toners._FRP_102, new IngredientInfo(IngredientType.CorrectionToner, 0.971, 164, Availability.Processing, 30));
            UpdateIngredient(Toners._FRP_103, new IngredientInfo(IngredientType.CorrectionToner, 0.968, 164, Availability.Processing, 31));
            UpdateIngredient(Toners._FRP_301, new IngredientInfo(IngredientType.CorrectionToner, 0.972, 141, Availability.Processing, 32));
            UpdateIngredient(Toners._FRP_302, new IngredientInfo(IngredientType.CorrectionToner, 0.98, 141, Availability.Processing, 33));
            UpdateIngredient(Toners._FRP_303, new IngredientInfo(IngredientType.CorrectionToner, 0.965, 141, Availability.Processing, 34));
            UpdateIngredient(Toners._FRP_502, new IngredientInfo(IngredientType.CorrectionToner, 0.973, 166, Availability.Processing, 36));
            UpdateIngredient(Toners._FRP_701, new IngredientInfo(IngredientType.CorrectionToner, 0.966, 37, Availability.Processing, 37));
            UpdateIngredient(Toners._FRP_801, new IngredientInfo(IngredientType.CorrectionToner, 0.97, 107, Availability.Processing, 38));
            UpdateIngredient(Toners._FRC_201, new IngredientInfo(IngredientType.RenderingToner, 0.982, 0, Availability.Processing, 39));
            UpdateIngredient(Toners._FRC_203, new IngredientInfo(IngredientType.RenderingToner, 0.964, 0, Availability.Processing, 40));
            // Only BlackToner entry; FRP-1000 is also the code flagged as main color and
            // RequireAll in every limit table.
            UpdateIngredient(Toners._FRP_1000, new IngredientInfo(IngredientType.BlackToner, .99, 1, Availability.Processing, 42));
            UpdateIngredient(Toners._FRC_204, new IngredientInfo(IngredientType.RenderingToner, 0.959, 0, Availability.Processing, 44));
            UpdateIngredient(Toners._FRS_1300, new IngredientInfo(IngredientType.Clear, 0.967, 141, Availability.Processing, 46));
            UpdateIngredient(Toners._FRS_1704, new IngredientInfo(IngredientType.Clear, 0.961, 37, Availability.Processing, 48));
            UpdateIngredient(Toners._FRS_1705, new IngredientInfo(IngredientType.Clear, 1.111, 37, Availability.Processing, 49));

            // This run continues at 53; values 50 to 52 are not used by any call in this method.
            UpdateIngredient(Toners._FRS_1301, new IngredientInfo(IngredientType.Clear, 0.995, 141, Availability.Processing, 53));
            UpdateIngredient(Toners._FRS_1313, new IngredientInfo(IngredientType.Clear, 0.968, 141, Availability.Processing, 54, false, 0, 0, 0, 0, 1, "Brown"));
            UpdateIngredient(Toners._FRS_1203, new IngredientInfo(IngredientType.Clear, 0.986, 35, Availability.Processing, 55));
            UpdateIngredient(Toners._FRS_1302, new IngredientInfo(IngredientType.Clear, 0.95, 141, Availability.Processing, 56));
            UpdateIngredient(Toners._FRS_1303, new IngredientInfo(IngredientType.Clear, 1.013, 141, Availability.Processing, 57));
            UpdateIngredient(Toners._FRS_1502, new IngredientInfo(IngredientType.Clear, 0.972, 166, Availability.Processing, 58));
            UpdateIngredient(Toners._FRC_101, new IngredientInfo(IngredientType.RenderingToner, 0.983, 0, Availability.Processing, 59));
            UpdateIngredient(Toners._FRS_1500, new IngredientInfo(IngredientType.Clear, 0.958, 166, Availability.Processing, 60));
            UpdateIngredient(Toners._FRS_1601, new IngredientInfo(IngredientType.Clear, 0.99, 79, Availability.Processing, 61));
            UpdateIngredient(Toners._FRS_1602, new IngredientInfo(IngredientType.Clear, 0.988, 79, Availability.Processing, 62));
            UpdateIngredient(Toners._FRP_501, new IngredientInfo(IngredientType.CorrectionToner, 0.967, 166, Availability.Processing, 63));
            // One of four entries using the form that stops after three extra numbers (false, 0,
            // 1) without a label; the others are FRS-1306, XP-603 and FRS-1505.
            UpdateIngredient(Toners._FRP_702, new IngredientInfo(IngredientType.CorrectionToner, 0.967, 37, Availability.Processing, 64, false, 0, 1));
            UpdateIngredient(Toners._FRC_202, new IngredientInfo(IngredientType.RenderingToner, 0.958, 0, Availability.Processing, 65));
            UpdateIngredient(Toners._FRP_601, new IngredientInfo(IngredientType.CorrectionToner, 0.969, 79, Availability.Processing, 66));
            UpdateIngredient(Toners._FRP_101, new IngredientInfo(IngredientType.CorrectionToner, 0.991, 164, Availability.Processing, 67));
            UpdateIngredient(Toners._XP_304, new IngredientInfo(IngredientType.CorrectionToner, 0.967, 141, Availability.Processing, 68));
            UpdateIngredient(Toners._FRS_1703, new IngredientInfo(IngredientType.Clear, 0.967, 37, Availability.Processing, 69));

            // Jumps from 69 to 71 because 70 is taken by FRC-205 in the AddIngredient calls above.
            UpdateIngredient(Toners._FRC_206, new IngredientInfo(IngredientType.RenderingToner, 0.965, 0, Availability.Processing, 71));
            UpdateIngredient(Toners._FRC_207, new IngredientInfo(IngredientType.RenderingToner, 0.994, 0, Availability.Processing, 72));
            UpdateIngredient(Toners._FRC_2075, new IngredientInfo(IngredientType.RenderingToner, 0.995, 0, Availability.Processing, 73));
            UpdateIngredient(Toners._FRC_208, new IngredientInfo(IngredientType.RenderingToner, 1.005, 0, Availability.Processing, 74));
            UpdateIngredient(Toners._FRC_301, new IngredientInfo(IngredientType.RenderingToner, 0.959, 0, Availability.Processing, 75));
            UpdateIngredient(Toners._FRC_303, new IngredientInfo(IngredientType.RenderingToner, 0.953, 0, Availability.Processing, 76));
            UpdateIngredient(Toners._XC_5203, new IngredientInfo(IngredientType.RenderingToner, 0.952, 0, Availability.Processing, 77));
            UpdateIngredient(Toners._FRS_1306, new IngredientInfo(IngredientType.Clear, 0.976, 141, Availability.Processing, 78, false, 0, 1));
            UpdateIngredient(Toners._FRS_1702, new IngredientInfo(IngredientType.Clear, 0.963, 37, Availability.Processing, 79));
            UpdateIngredient(Toners._XP_603, new IngredientInfo(IngredientType.CorrectionToner, 0.969, 79, Availability.Processing, 80, false, 0, 1));
            // FRS-1505 is also the one code flagged NotA150 in every limit table.
            UpdateIngredient(Toners._FRS_1505, new IngredientInfo(IngredientType.Clear, 0.977, 166, Availability.Processing, 81, false, 0, 1));
            UpdateIngredient(Toners._XP_303, new IngredientInfo(IngredientType.CorrectionToner, 0.965, 141, Availability.Processing, 82));
            UpdateIngredient(Toners._XP_1005, new IngredientInfo(IngredientType.CorrectionToner, 0.991, 164, Availability.Processing, 83));
            UpdateIngredient(Toners._XP_3065, new IngredientInfo(IngredientType.CorrectionToner, 0.997, 141, Availability.Processing, 84));
            // Last entry takes 86, after 85 is taken by XP-7035 above.
            UpdateIngredient(Toners._XS_1201, new IngredientInfo(IngredientType.Clear, 0.976, 35, Availability.Processing, 86));
        }
        /// <summary>
        /// Declares four named subsets, two for PhysicalModel.KM and two for PhysicalModel.SSM,
        /// each passing FRS-1202 and FRS-1102 as the same two trailing codes. Subset names are used
        /// exactly as written, including the space after the hyphen in the two STD names.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // KM subset of FRS codes plus FRP-1000; both trailing codes also appear in its list.
            DefineSubset("FBC- STD", new[]
            {
                "FRS-1102", "FRS-1202", "FRS-1304", "FRS-1305", "FRS-1504", "FRS-1506", "FRS-1600", "FRS-1700", "FRS-1701", "FRS-1801", "FRP-1000", "FRS-1300", "FRS-1704", "FRS-1301", "FRS-1313", "FRS-1203", 
                "FRS-1302", "FRS-1303", "FRS-1500", "FRS-1601", "FRS-1602", "FRS-1306", "FRS-1702", "FRS-1505"
            }, PhysicalModel.KM, "FRS-1202", "FRS-1102");

            // Wider KM subset that adds further FRS codes and XS-1201 to the FRS and FRP-1000
            // base.
            DefineSubset("FBC-ET", new[]
            {
                "FRS-1102", "FRS-1104", "FRS-1201", "FRS-1202", "FRS-1304", "FRS-1305", "FRS-1307", "FRS-1310", "FRS-1311", "FRS-1312", "FRS-1402", "FRS-1504", "FRS-1506", "FRS-1507", "FRS-1600", 
                "FRS-1700", "FRS-1701", "FRS-1801", "FRP-1000", "FRS-1300", "FRS-1704", "FRS-1705", "FRS-1301", "FRS-1313", "FRS-1203", "FRS-1302", "FRS-1303", "FRS-1502", "FRS-1500", "FRS-1601", 
                "FRS-1602", "FRS-1703", "FRS-1306", "FRS-1702", "FRS-1505", "XS-1201"
            }, PhysicalModel.KM, "FRS-1202", "FRS-1102");

            // SSM subset mixing FRS, FRC, FRP and X codes, including the FRP-1900 and FRP-1000
            // entries that the SSM limit tables bound.
            DefineSubset("FBC-ET SSM", new[]
            {
                "FRS-1102", "FRS-1104", "FRS-1201", "FRS-1202", "FRS-1304", "FRS-1305", "FRS-1307", "FRS-1310", "FRS-1311", "FRS-1312", "FRS-1402", "FRS-1504", "FRS-1506", "FRS-1507", "FRS-1600",
                "FRS-1700", "FRS-1701", "FRS-1801", "FRP-1900", "FRC-102", "FRC-200", "FRP-102", "FRP-103", "FRP-301", "FRP-302", "FRP-303", "FRP-502", "FRP-701", "FRP-801", "FRC-201", "FRC-203",
                "FRP-1000", "FRC-204", "FRS-1300", "FRS-1704", "FRS-1705", "FRS-1301", "FRS-1313", "FRS-1203", "FRS-1302", "FRS-1303", "FRS-1502", "FRC-101", "FRS-1500", "FRS-1601", "FRS-1602",
                "FRP-501", "FRP-702", "FRC-202", "FRP-601", "FRP-101", "XP-304", "FRS-1703", "FRC-206", "FRC-207", "FRC-2075", "FRC-208", "FRC-301", "FRC-303", "XC-5203", "FRS-1306",
                "FRS-1702", "XP-603", "FRS-1505", "XS-1201"
            }, PhysicalModel.SSM, "FRS-1202", "FRS-1102");

            // Smaller SSM subset; it keeps FRS-1104 and FRP-1900 but leaves out some codes of the
            // FBC-ET SSM list, such as FRS-1201 and FRC-204.
            DefineSubset("FBC- STD SSM", new[]
            {
                "FRS-1102", "FRS-1104", "FRS-1202", "FRS-1304", "FRS-1305", "FRS-1504", "FRS-1506", "FRS-1600", "FRS-1700", "FRS-1701", "FRS-1801", "FRP-1900", "FRC-200", "FRP-102", "FRP-103",
                "FRP-301", "FRP-302", "FRP-502", "FRP-701", "FRP-801", "FRC-201", "FRP-1000", "FRS-1300", "FRS-1704", "FRS-1313", "FRS-1203", "FRS-1302", "FRS-1303", "FRC-101", "FRS-1500",
                "FRS-1601", "FRS-1602", "FRP-501", "FRP-702", "FRC-202", "FRP-601", "FRP-101", "XP-304", "FRC-207", "FRC-301", "XC-5203", "FRS-1306", "FRS-1702", "XP-603", "FRS-1505"
            }, PhysicalModel.SSM, "FRS-1202", "FRS-1102");
        }
    }
}

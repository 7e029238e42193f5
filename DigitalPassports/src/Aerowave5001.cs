/*
 * Defines the Aerowave 5001 product. The constructor passes its number and names to ZENBEZAProduct
 * and registers Aerowave5001FormulationSettings as the IFormulationSettings service type. Two
 * properties return fixed values. InitializeConversionFactors feeds 59 code-to-code factors to
 * AddConversionFactor and throws if any call returns false. Toners holds one string constant per
 * ingredient code, 61 in all, matching the codes registered in the Ingredients part of this
 * partial class. The class is sealed and hidden from COM, and its constructor is internal. The
 * family factory extension fetches it with the number 208.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
    [ComVisible(false)]
    public sealed partial class Aerowave5001 : ZENBEZAProduct {
        #region Construction
        /// <summary>
        /// 208 is the same number GetAerowave5001 requests from the family factory and casts with
        /// as. Keep the two in step when changing either.
        /// </summary>
        internal Aerowave5001 ()
            : base(208, "Aerowave 5001", "5001"){
                // Registration is by type, naming the concrete settings class behind
                // IFormulationSettings for this product. The generic call passes no instance, so
                // this line creates no settings object.
                RegisterServiceByType<IFormulationSettings, Aerowave5001FormulationSettings >();
        }
        #endregion


        /// <summary>
        /// Fixed at true; nothing in this class varies it per instance.
        /// </summary>
        public override bool IsPrimaryDerived {
            get { return true; }
        }

        /// <summary>
        /// Builds a new DateTime from constant year, month and day on every read. The
        /// three-argument DateTime constructor gives a zero time of day and
        /// DateTimeKind.Unspecified.
        /// </summary>
        public override DateTime IntroductionDate {
            get { return new DateTime(2012,4,23); }
        }

        /// <summary>
        /// Every factor here maps a code onto the same code at 1.000, so none of them converts
        /// between codes. The 59 codes are listed in ordinal string order, unlike the ingredient
        /// list, which makes a missing or repeated code easy to spot.
        /// </summary>
        protected override void InitializeConversionFactors ()
        {
            // The array initializer evaluates every call left to right before Contains(false)
            // runs. So all 59 registrations are attempted even when an early one returns false,
            // and only then does the check decide. Each call passes the code twice, once as a
            // literal and once through the Toners constant with the same value, so both arguments
            // are always equal here.
            if (
                new bool[]
                    {
                        AddConversionFactor("047423", Toners._047423, 1.000,false), /* 047423 => 047423 */
                        AddConversionFactor("047456", Toners._047456, 1.000,false), /* 047456 => 047456 */
                        AddConversionFactor("047458", Toners._047458, 1.000,false), /* 047458 => 047458 */
                        AddConversionFactor("047489", Toners._047489, 1.000,false), /* 047489 => 047489 */
                        AddConversionFactor("047500", Toners._047500, 1.000,false), /* 047500 => 047500 */
                        AddConversionFactor("047501", Toners._047501, 1.000,false), /* 047501 => 047501 */
                        AddConversionFactor("05125", Toners._05125, 1.000,false), /* 05125 => 05125 */
                        AddConversionFactor("0SP110", Toners._0SP110, 1.000,false), /* 0SP110 => 0SP110 */
                        AddConversionFactor("0SP140", Toners._0SP140, 1.000,false), /* 0SP140 => 0SP140 */
                        AddConversionFactor("0SP160", Toners._0SP160, 1.000,false), /* 0SP160 => 0SP160 */
                        AddConversionFactor("0SP231", Toners._0SP231, 1.000,false), /* 0SP231 => 0SP231 */
                        AddConversionFactor("0SP232", Toners._0SP232, 1.000,false), /* 0SP232 => 0SP232 */
                        AddConversionFactor("0SP234", Toners._0SP234, 1.000,false), /* 0SP234 => 0SP234 */
                        AddConversionFactor("0SP271", Toners._0SP271, 1.000,false), /* 0SP271 => 0SP271 */
                        AddConversionFactor("0SP275", Toners._0SP275, 1.000,false), /* 0SP275 => 0SP275 */
                        AddConversionFactor("0SP324", Toners._0SP324, 1.000,false), /* 0SP324 => 0SP324 */
                        AddConversionFactor("0SP330", Toners._0SP330, 1.000,false), /* 0SP330 => 0SP330 */
                        AddConversionFactor("0SP348", Toners._0SP348, 1.000,false), /* 0SP348 => 0SP348 */
                        AddConversionFactor("0SP434", Toners._0SP434, 1.000,false), /* 0SP434 => 0SP434 */
                        AddConversionFactor("0SP439", Toners._0SP439, 1.000,false), /* 0SP439 => 0SP439 */
                        AddConversionFactor("0SP564", Toners._0SP564, 1.000,false), /* 0SP564 => 0SP564 */
                        AddConversionFactor("0SP565", Toners._0SP565, 1.000,false), /* 0SP565 => 0SP565 */
                        AddConversionFactor("0SP651", Toners._0SP651, 1.000,false), /* 0SP651 => 0SP651 */
                        AddConversionFactor("0SP652", Toners._0SP652, 1.000,false), /* 0SP652 => 0SP652 */
                        AddConversionFactor("0SP660", Toners._0SP660, 1.000,false), /* 0SP660 => 0SP660 */
                        AddConversionFactor("0SP672", Toners._0SP672, 1.000,false), /* 0SP672 => 0SP672 */
                        AddConversionFactor("0SP673", Toners._0SP673, 1.000,false), /* 0SP673 => 0SP673 */
                        AddConversionFactor("0SP678", Toners._0SP678, 1.000,false), /* 0SP678 => 0SP678 */
                        AddConversionFactor("0SP723", Toners._0SP723, 1.000,false), /* 0SP723 => 0SP723 */
                        AddConversionFactor("0SP726", Toners._0SP726, 1.000,false), /* 0SP726 => 0SP726 */
                        AddConversionFactor("0SP766", Toners._0SP766, 1.000,false), /* 0SP766 => 0SP766 */
                        AddConversionFactor("12174", Toners._12174, 1.000,false), /* 12174 => 12174 */
                        AddConversionFactor("12175", Toners._12175, 1.000,false), /* 12175 => 12175 */
                        AddConversionFactor("550127", Toners._550127, 1.000,false), /* 550127 => 550127 */
                        AddConversionFactor("550130", Toners._550130, 1.000,false), /* 550130 => 550130 */
                        AddConversionFactor("550159", Toners._550159, 1.000,false), /* 550159 => 550159 */
                        AddConversionFactor("550176", Toners._550176, 1.000,false), /* 550176 => 550176 */
                        AddConversionFactor("550204", Toners._550204, 1.000,false), /* 550204 => 550204 */
                        AddConversionFactor("550263", Toners._550263, 1.000,false), /* 550263 => 550263 */
                        AddConversionFactor("550338", Toners._550338, 1.000,false), /* 550338 => 550338 */
                        AddConversionFactor("550360", Toners._550360, 1.000,false), /* 550360 => 550360 */
                        AddConversionFactor("550380", Toners._550380, 1.000,false), /* 550380 => 550380 */
                        AddConversionFactor("550410", Toners._550410, 1.000,false), /* 550410 => 550410 */
                        AddConversionFactor("550421", Toners._550421, 1.000,false), /* 550421 => 550421 */
                        AddConversionFactor("550444", Toners._550444, 1.000,false), /* 550444 => 550444 */
                        AddConversionFactor("550508", Toners._550508, 1.000,false), /* 550508 => 550508 */
                        AddConversionFactor("550509", Toners._550509, 1.000,false), /* 550509 => 550509 */
                        AddConversionFactor("550644", Toners._550644, 1.000,false), /* 550644 => 550644 */
                        AddConversionFactor("550645", Toners._550645, 1.000,false), /* 550645 => 550645 */
                        AddConversionFactor("550646", Toners._550646, 1.000,false), /* 550646 => 550646 */
                        AddConversionFactor("550660", Toners._550660, 1.000,false), /* 550660 => 550660 */
                        AddConversionFactor("550793", Toners._550793, 1.000,false), /* 550793 => 550793 */
                        AddConversionFactor("550795", Toners._550795, 1.000,false), /* 550795 => 550795 */
                        AddConversionFactor("550812", Toners._550812, 1.000,false), /* 550812 => 550812 */
                        AddConversionFactor("550819", Toners._550819, 1.000,false), /* 550819 => 550819 */
                        AddConversionFactor("550901", Toners._550901, 1.000,false), /* 550901 => 550901 */
                        AddConversionFactor("5A875", Toners._5A875, 1.000,true), /* 5A875 => 5A875 */
                        AddConversionFactor("W00456", Toners._W00456, 1.000,false), /* W00456 => W00456 */
                        AddConversionFactor("W00565", Toners._W00565, 1.000,false), /* W00565 => W00565 */
                    }.Contains(false))
            {
                // This is thrown after all calls have run, whenever at least one
                // AddConversionFactor returned false. The message names duplication as the cause,
                // but the exception does not say which code failed, so tracing it means checking
                // each call's result.
                throw new Exception("Duplicate conversion factor found.");
            }

        }

        /// <summary>
        /// Codes start with digits, which C# identifiers cannot, so each constant is named with a
        /// leading underscore and holds the code string unchanged, e.g. _047423 = "047423". Being
        /// const, every use compiles to the literal itself.
        /// </summary>
        internal static class Toners {
            internal const string _047423 = "047423";
            internal const string _047456 = "047456";
            internal const string _047458 = "047458";
            internal const string _047489 = "047489";
            internal const string _047500 = "047500";
            internal const string _047501 = "047501";
            internal const string _05125 = "05125";
            internal const string _0SP110 = "0SP110";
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
            internal const string _120176 = "120176";
            internal const string _12174 = "12174";
            internal const string _12175 = "12175";
            internal const string _550127 = "550127";
            internal const string _550130 = "550130";
            internal const string _550159 = "550159";
            internal const string _550176 = "550176";
            internal const string _550204 = "550204";
            internal const string _550263 = "550263";
            internal const string _550338 = "550338";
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
            /// <summary>
            /// 5A875 is the pigment code in the ingredients part. It is the only code passed to
            /// AddConversionFactor with true as its last argument.
            /// </summary>
            internal const string _5A875 = "5A875";
            internal const string _8E890 = "8E890";
            internal const string _W00456 = "W00456";
            internal const string _W00565 = "W00565";
        }
    }
}

/*
 * Declares one string constant per ingredient code of the product, nested in the partial product
 * class. Each constant's value is its own name without the leading underscore. The underscore is
 * what lets the all-digit code 475 form a valid C# identifier.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;

    using SELROTEC.DDC.Fractal;

    sealed partial class DalvitiaBTLV350 : ZENBEZAProduct
    {
        /// <summary>
        /// The 32 values match, one for one, the codes registered by InitializeIngredients and
        /// InitializeConversionFactors. Those methods pass string literals rather than these
        /// constants, so changing a code means editing every place that spells it.
        /// </summary>
        internal static class Toners
        {
            internal const string _475 = "475";
            internal const string _B01 = "B01";
            internal const string _B02 = "B02";
            internal const string _B03 = "B03";
            internal const string _B04 = "B04";
            internal const string _B05 = "B05";
            internal const string _B10 = "B10";
            internal const string _B15 = "B15";
            internal const string _B16 = "B16";
            internal const string _B21 = "B21";
            internal const string _B22 = "B22";
            internal const string _B23 = "B23";
            internal const string _B25 = "B25";
            internal const string _B26 = "B26";
            internal const string _B27 = "B27";
            internal const string _B31 = "B31";
            internal const string _B41 = "B41";
            internal const string _B42 = "B42";
            internal const string _B43 = "B43";
            internal const string _B44 = "B44";
            internal const string _B45 = "B45";
            internal const string _B46 = "B46";
            internal const string _B51 = "B51";
            internal const string _B52 = "B52";
            internal const string _B61 = "B61";
            internal const string _B62 = "B62";
            internal const string _B71 = "B71";
            internal const string _B72 = "B72";
            internal const string _B81M = "B81M";
            internal const string _B81P = "B81P";
            internal const string _B81R = "B81R";
            internal const string _B81S = "B81S";
        }        
    }
}

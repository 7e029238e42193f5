using JALRILIX.Common;
using SELROTEC.DDC.Fractal;

// Constant product and family numbers the code names but the first commit does not define.
// Values are the literal numbers the same classes pass elsewhere (base(...) calls, Number overrides,
// GetDerivedProduct(n) look-ups); the two marked "free number" had no literal anywhere and take a number
// no other product uses.
namespace JALRILIX.Products
{
    internal enum ProductIdentification { DalvitiaBTLV351 = 24, DalvitiaBTLV351Family = 1024 }

    internal enum Digital_PassportsProducts { HT800 = 800 /* free number */ }

    internal static class ServiceType { internal const int TSAAT104 = TSAAT104FactoryEnumeration.TSAAT104; }

    internal static class TSAAT104FactoryEnumeration { internal const int TSAAT104 = 1104; /* free number */ }

    internal enum FamilyFactoryEnumeration { TSAAT104Family = 1165 }

    internal static class ProductFamilyFacade { internal const int OpaqueBlends = 87; }

    internal enum ZENBEZAFamilyFlags { FREYABASECOAT = 1170 }

    internal enum ZENBEZAProductFlags { FREYABASECOAT = 170 }

    internal static class Families { internal const int PolyestersmoothFamily = 1495; }

    internal static class ProductProfileIds
    {
        internal const int _902BC_LG_FAMILY = 1499;
        internal const int _902BC_LG = 505;
        internal const int _902BC_LG_FAMILY_BW_902LG = 52;
        internal const int _902BC_LG_FAMILY_902LG = 60;
        internal const int _902BC_LG_FAMILY_BW_922LG = 65;
        internal const int _902BC_LG_FAMILY_ECO_901LG = 69;
    }

    internal static class ProductType { internal const int Digimaster9130_DalvitiaBTLV25135V = 93; }

    internal static class SilverAdvanceFormulator { internal static class Toners { internal const string _2G046 = "2G046"; } }

    internal static class PhysicalModelMode { internal const PhysicalModel Normal = PhysicalModel.KM; }

    internal static class IngredientGroup { internal const ColorGroup BlackToner = ColorGroup.Black; }

    internal static class ZENBEZAColorGroup
    {
        internal const ColorGroup Black = ColorGroup.Black, Blue = ColorGroup.Blue, Green = ColorGroup.Green, Neutral = ColorGroup.Neutral,
            Orange = ColorGroup.Orange, Red = ColorGroup.Red, Violet = ColorGroup.Violet, White = ColorGroup.White, Yellow = ColorGroup.Yellow;
    }
}

namespace JALRILIX.Products.IDs
{
    internal static class Colors
    {
        internal const ColorGroup Blue = ColorGroup.Blue, BluePearl = ColorGroup.BluePearl, BlueVioletPearl = ColorGroup.BluePearl,
            DeepBlack = ColorGroup.DeepBlack, Encore2017YellowOrangeMetallic = ColorGroup.YellowOrange, GreenBluePearl = ColorGroup.GreenPearl,
            Red = ColorGroup.Red, RedViolet = ColorGroup.RedViolet, White = ColorGroup.White, WhiteGrey = ColorGroup.WhiteGrey, Yellow = ColorGroup.Yellow;
    }
}

namespace JALRILIX.Products
{
    /// <summary>Product numbers of the Polyester smooth family (1495), as each product passes them to its base class;
    /// PE844 passes this constant itself and takes 427, the free number before PE848 (428).</summary>
    internal static class Polyestersmoothfamily
    {
        internal const int PE844 = 427, PE848 = 428, PU126 = 429, PU133 = 430, PU856 = 431, PU127 = 432, PE316 = 487, PU823 = 488,
            PU845 = 489, PU029 = 490, PE664 = 491, PE340 = 492, PE320 = 493, PE151 = 494, PE016 = 495, PE036 = 496, PE121 = 497;
    }
}

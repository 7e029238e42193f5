/*
 * Maps Dalvitia BT LV650 formulas onto the same product: source and target are identical. Every
 * table entry keeps the colorant name and number unchanged, with a last argument of 100. Only
 * InitializeConversionFactors is overridden, so applying and inverting use the base class
 * behaviour with this table. No binder colorants are stripped or added around the conversion.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Identity conversion for the Dalvitia BT LV650 line: source and target are the same product,
    /// and it has no binder or reducer colorants to strip.
    /// </summary>
    public class DalvitiaBTLV650Basecoat : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Passes null where the other handlers pass their four binder colorants, and
        /// DateTime.MinValue for the date argument.
        /// </summary>
        public DalvitiaBTLV650Basecoat()
            : base(new ProductEntry("Dalvitia BT LV650", 100), new ProductEntry("Dalvitia BT LV650", 100), DateTime.MinValue, null)
        {
        }

        /// <summary>
        /// Target numbers here equal the source numbers. For example, B648 maps 47 to 47 here while
        /// DalvitiaBT200 maps it 47 to 34. The B681 and B69x entries likewise keep their numbers,
        /// which run from 34 to 45. B605 has no entry in this table.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // B606, B607 and B608 are listed here and converted like any other colorant. The BT
            // 200 and BTLV251 28V tables leave them out and handle them in their formula methods.
            Add(new ColorantConversion("B606", 49, "B606", 49, 100));
            Add(new ColorantConversion("B607", 24, "B607", 24, 100));
            Add(new ColorantConversion("B608", 50, "B608", 50, 100));
            Add(new ColorantConversion("B610", 51, "B610", 51, 100));
            Add(new ColorantConversion("B611", 2, "B611", 2, 100));
            Add(new ColorantConversion("B615", 3, "B615", 3, 100));
            Add(new ColorantConversion("B616", 4, "B616", 4, 100));
            Add(new ColorantConversion("B617", 26, "B617", 26, 100));
            Add(new ColorantConversion("B620", 30, "B620", 30, 100));
            Add(new ColorantConversion("B621", 5, "B621", 5, 100));
            Add(new ColorantConversion("B622", 6, "B622", 6, 100));
            Add(new ColorantConversion("B623", 7, "B623", 7, 100));
            Add(new ColorantConversion("B624", 27, "B624", 27, 100));
            Add(new ColorantConversion("B625", 8, "B625", 8, 100));
            Add(new ColorantConversion("B626", 9, "B626", 9, 100));
            Add(new ColorantConversion("B631", 11, "B631", 11, 100));
            Add(new ColorantConversion("B640", 28, "B640", 28, 100));
            Add(new ColorantConversion("B641", 13, "B641", 13, 100));
            Add(new ColorantConversion("B642", 12, "B642", 12, 100));
            Add(new ColorantConversion("B644", 15, "B644", 15, 100));
            Add(new ColorantConversion("B645", 29, "B645", 29, 100));
            Add(new ColorantConversion("B646", 31, "B646", 31, 100));
            Add(new ColorantConversion("B647", 32, "B647", 32, 100));
            Add(new ColorantConversion("B648", 47, "B648", 47, 100));
            Add(new ColorantConversion("B651", 16, "B651", 16, 100));
            Add(new ColorantConversion("B652", 17, "B652", 17, 100));
            Add(new ColorantConversion("B661", 18, "B661", 18, 100));
            Add(new ColorantConversion("B662", 20, "B662", 20, 100));
            Add(new ColorantConversion("B663", 33, "B663", 33, 100));
            Add(new ColorantConversion("B671", 23, "B671", 23, 100));
            Add(new ColorantConversion("B672", 10, "B672", 10, 100));
            Add(new ColorantConversion("B681B", 34, "B681B", 34, 100));
            Add(new ColorantConversion("B681D", 35, "B681D", 35, 100));
            Add(new ColorantConversion("B681E", 36, "B681E", 36, 100));
            Add(new ColorantConversion("B681M", 37, "B681M", 37, 100));
            Add(new ColorantConversion("B681P", 38, "B681P", 38, 100));
            Add(new ColorantConversion("B681R", 39, "B681R", 39, 100));
            Add(new ColorantConversion("B681U", 40, "B681U", 40, 100));
            Add(new ColorantConversion("B691M", 41, "B691M", 41, 100));
            Add(new ColorantConversion("B692M", 45, "B692M", 45, 100));
            Add(new ColorantConversion("B694M", 42, "B694M", 42, 100));
            Add(new ColorantConversion("B695S", 44, "B695S", 44, 100));
            Add(new ColorantConversion("B696R", 43, "B696R", 43, 100));
            // EXR is an ordinary entry mapped to itself here. The other two handlers strip it on
            // apply, and only their AddBinder adds it back.
            Add(new ColorantConversion("EXR", 46, "EXR", 46, 100));
            Add(new ColorantConversion("B627", 52, "B627", 52, 100));
            Add(new ColorantConversion("B628", 53, "B628", 53, 100));
            Add(new ColorantConversion("B632", 54, "B632", 54, 100));
            Add(new ColorantConversion("B649", 55, "B649", 55, 100));
            Add(new ColorantConversion("B653", 57, "B653", 57, 100));
            Add(new ColorantConversion("B664", 58, "B664", 58, 100));
            Add(new ColorantConversion("B673", 59, "B673", 59, 100));
            Add(new ColorantConversion("B697R", 60, "B697R", 60, 100));
        }
    }
}

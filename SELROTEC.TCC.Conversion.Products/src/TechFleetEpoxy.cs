/*
 * Maps the colorants of the product numbered 124 to those of Topcoat PU Low Cost (120), with every
 * factor set to 100. Most rows keep the colorant name and change only the number, to target
 * numbers between 960 and 975. Colorant 7000 is instead renamed. The class adds no compatibility
 * or apply overrides, so the base class behavior is used as is.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class TechFleetEpoxy : ColorStrengthConversion, IConversionHandler
    {
        public TechFleetEpoxy()
            : base(new ProductEntry("Tech Fleet Epoxy", 124), new ProductEntry("Topcoat PU Low Cost", 120), new DateTime(2014, 6, 25))
        {
        }

        /// <summary>
        /// adds all conversions that express the demanded strength deviation between same toners
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // This is the one row whose target name differs: 7000 with number 2 becomes 5007 with
            // number 981.
            Add(new ColorantConversion("7000", 2, "5007", 981, 100));
            Add(new ColorantConversion("7100", 3, "7100", 960, 100));
            Add(new ColorantConversion("7800", 4, "7800", 961, 100));
            Add(new ColorantConversion("7210", 9, "7210", 962, 100));
            Add(new ColorantConversion("7220", 11, "7220", 963, 100));
            Add(new ColorantConversion("7450", 13, "7450", 967, 100));
            Add(new ColorantConversion("7500", 15, "7500", 970, 100));
            Add(new ColorantConversion("7610", 17, "7610", 972, 100));
            Add(new ColorantConversion("7730", 18, "7730", 973, 100));
            Add(new ColorantConversion("7750", 19, "7750", 974, 100));
            Add(new ColorantConversion("7760", 20, "7760", 975, 100));
            Add(new ColorantConversion("7400", 24, "7400", 968, 100));
            Add(new ColorantConversion("7460", 25, "7460", 969, 100));
            Add(new ColorantConversion("7440", 27, "7440", 966, 100));
            Add(new ColorantConversion("7600", 29, "7600", 971, 100));
            Add(new ColorantConversion("7300", 30, "7300", 965, 100));
        }
    }
}

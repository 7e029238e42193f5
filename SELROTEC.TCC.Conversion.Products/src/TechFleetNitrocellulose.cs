/*
 * Maps the colorants of Tech Fleet Nitrocellulose (123) to Topcoat PU Low Cost (120), with every
 * factor set to 100. Most rows keep the colorant name but take a target number between 943 and
 * 958. The row for 7000 is the exception.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class TechFleetNitrocellulose : ColorStrengthConversion, IConversionHandler
    {
        public TechFleetNitrocellulose()
            : base(new ProductEntry("Tech Fleet Nitrocellulose", 123), new ProductEntry("Topcoat PU Low Cost", 120), new DateTime(2015, 11, 16))
        {
        }

        /// <summary>
        /// adds all conversions that express the demanded strength deviation between same toners
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The source numbers here match the TechFleetEpoxy table. Only the target numbers
            // differ.
            Add(new ColorantConversion("7100", 3, "7100", 943, 100));
            Add(new ColorantConversion("7800", 4, "7800", 944, 100));
            Add(new ColorantConversion("7210", 9, "7210", 945, 100));
            Add(new ColorantConversion("7220", 11, "7220", 946, 100));
            Add(new ColorantConversion("7450", 13, "7450", 950, 100));
            Add(new ColorantConversion("7500", 15, "7500", 953, 100));
            Add(new ColorantConversion("7610", 17, "7610", 955, 100));
            Add(new ColorantConversion("7730", 18, "7730", 956, 100));
            Add(new ColorantConversion("7750", 19, "7750", 957, 100));
            Add(new ColorantConversion("7760", 20, "7760", 958, 100));
            Add(new ColorantConversion("7400", 24, "7400", 951, 100));
            Add(new ColorantConversion("7460", 25, "7460", 952, 100));
            Add(new ColorantConversion("7440", 27, "7440", 949, 100));
            Add(new ColorantConversion("7600", 29, "7600", 954, 100));
            Add(new ColorantConversion("7300", 30, "7300", 948, 100));
            // Colorant 7000 is renamed to 9006 with number 977, unlike the 5007 used in
            // TechFleetEpoxy and the 8004 used in TechFleetSynthetic.
            Add(new ColorantConversion("7000", 2, "9006", 977, 100));
        }
    }
}

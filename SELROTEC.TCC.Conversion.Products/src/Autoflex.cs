/*
 * Fills the conversion table for the Autoflex product with colorant entries whose source and
 * target share the same name and number, each with a factor of 100. The constructor hands the base
 * class one ProductEntry for both sides, along with DateTime.MinValue and null. The
 * InitializeConversionFactors override builds an inline table and passes every row to the
 * inherited Add as a ColorantConversion.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class Autoflex : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Source and target are both ("Autoflex", 1), so every conversion stays within the same
        /// product entry and only the colorant rows decide what changes.
        /// </summary>
        public Autoflex()
            : base(new ProductEntry("Autoflex", 1), new ProductEntry("Autoflex", 1), DateTime.MinValue, null)
        {
        }

        protected override void InitializeConversionFactors()
        {
            // Rows are anonymous objects, so every row must keep the same five property names and
            // types, or the implicitly typed array will not compile. The numbers run from 1 to 36
            // in list order, but 21 and 22 are not used. Names are not sorted, so the rows
            // numbered 32 to 36 come after "980"; anyone adding a row should check both the name
            // and the number against the existing entries.
            var data = new[]
                           {
                               new { Src = "00", SrcNum = 1, Tgt = "00", TgtNum = 1, Factor = 100 },
                               new { Src = "01", SrcNum = 2, Tgt = "01", TgtNum = 2, Factor = 100 },
                               new { Src = "111", SrcNum = 3, Tgt = "111", TgtNum = 3, Factor = 100 },
                               new { Src = "30", SrcNum = 4, Tgt = "30", TgtNum = 4, Factor = 100 },
                               new { Src = "330C", SrcNum = 5, Tgt = "330C", TgtNum = 5, Factor = 100 },
                               new { Src = "330CC", SrcNum = 6, Tgt = "330CC", TgtNum = 6, Factor = 100 },
                               new { Src = "330M", SrcNum = 7, Tgt = "330M", TgtNum = 7, Factor = 100 },
                               new { Src = "532", SrcNum = 8, Tgt = "532", TgtNum = 8, Factor = 100 },
                               new { Src = "555", SrcNum = 9, Tgt = "555", TgtNum = 9, Factor = 100 },
                               new { Src = "557", SrcNum = 10, Tgt = "557", TgtNum = 10, Factor = 100 },
                               new { Src = "558", SrcNum = 11, Tgt = "558", TgtNum = 11, Factor = 100 },
                               new { Src = "568", SrcNum = 12, Tgt = "568", TgtNum = 12, Factor = 100 },
                               new { Src = "572", SrcNum = 13, Tgt = "572", TgtNum = 13, Factor = 100 },
                               new { Src = "573", SrcNum = 14, Tgt = "573", TgtNum = 14, Factor = 100 },
                               new { Src = "575", SrcNum = 15, Tgt = "575", TgtNum = 15, Factor = 100 },
                               new { Src = "576", SrcNum = 16, Tgt = "576", TgtNum = 16, Factor = 100 },
                               new { Src = "579", SrcNum = 17, Tgt = "579", TgtNum = 17, Factor = 100 },
                               new { Src = "695", SrcNum = 18, Tgt = "695", TgtNum = 18, Factor = 100 },
                               new { Src = "732", SrcNum = 19, Tgt = "732", TgtNum = 19, Factor = 100 },
                               new { Src = "744", SrcNum = 20, Tgt = "744", TgtNum = 20, Factor = 100 },
                               new { Src = "874", SrcNum = 23, Tgt = "874", TgtNum = 23, Factor = 100 },
                               new { Src = "904", SrcNum = 24, Tgt = "904", TgtNum = 24, Factor = 100 },
                               new { Src = "922", SrcNum = 25, Tgt = "922", TgtNum = 25, Factor = 100 },
                               new { Src = "935", SrcNum = 26, Tgt = "935", TgtNum = 26, Factor = 100 },
                               new { Src = "952", SrcNum = 27, Tgt = "952", TgtNum = 27, Factor = 100 },
                               new { Src = "956", SrcNum = 28, Tgt = "956", TgtNum = 28, Factor = 100 },
                               new { Src = "971", SrcNum = 29, Tgt = "971", TgtNum = 29, Factor = 100 },
                               new { Src = "977", SrcNum = 30, Tgt = "977", TgtNum = 30, Factor = 100 },
                               new { Src = "980", SrcNum = 31, Tgt = "980", TgtNum = 31, Factor = 100 },
                               new { Src = "242", SrcNum = 32, Tgt = "242", TgtNum = 32, Factor = 100 },
                               new { Src = "528", SrcNum = 33, Tgt = "528", TgtNum = 33, Factor = 100 },
                               new { Src = "538", SrcNum = 34, Tgt = "538", TgtNum = 34, Factor = 100 },
                               new { Src = "923", SrcNum = 35, Tgt = "923", TgtNum = 35, Factor = 100 },
                               new { Src = "875", SrcNum = 36, Tgt = "875", TgtNum = 36, Factor = 100 },
                           };

            // Factor is an int here and widens to the double conversionFactor parameter of
            // ColorantConversion's constructor, so 100 reaches the base as 100.0. Rows are added
            // one by one in array order.
            foreach (var item in data)
                Add(new ColorantConversion(item.Src, item.SrcNum, item.Tgt, item.TgtNum, item.Factor));                             
        }
    }
}

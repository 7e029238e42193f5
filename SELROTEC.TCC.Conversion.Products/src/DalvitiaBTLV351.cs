/*
 * Builds the LV351 table in the same way as the LV350 handler, with product number 24 on both
 * sides. Every row keeps its name and number and uses a factor of 100, so a formula passes through
 * the base conversion without any change to its colorants.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// An identity conversion like DalvitiaBTLV350, but for the LV351 product. The date is
    /// DateTime.MinValue and no colorant entries are passed.
    /// </summary>
    public sealed class DalvitiaBTLV351 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Both ProductEntry arguments are identical, so source and target are the same product.
        /// </summary>
        public DalvitiaBTLV351()
            : base(new ProductEntry("Dalvitia BT LV351", 24), new ProductEntry("Dalvitia BT LV351", 24),
                    DateTime.MinValue, null)
        {
        }

        /// <summary>
        /// The codes use a B3 prefix with their own numbering. B361 is 1 and B305 is 20, so the
        /// list order says nothing about the numbers.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // 475 also appears in the LV350 table, but there it has number 29 and here it has 21.
            // The rows are not interchangeable between the two handlers.
            Add(new ColorantConversion("475", 21, "475", 21, 100.0));
            Add(new ColorantConversion("B305", 20, "B305", 20, 100.0));
            Add(new ColorantConversion("B310", 15, "B310", 15, 100.0));
            Add(new ColorantConversion("B315", 19, "B315", 19, 100.0));
            Add(new ColorantConversion("B316", 18, "B316", 18, 100.0));
            Add(new ColorantConversion("B321", 13, "B321", 13, 100.0));
            Add(new ColorantConversion("B322", 11, "B322", 11, 100.0));
            Add(new ColorantConversion("B323", 8, "B323", 8, 100.0));
            Add(new ColorantConversion("B325", 10, "B325", 10, 100.0));
            Add(new ColorantConversion("B326", 9, "B326", 9, 100.0));
            Add(new ColorantConversion("B331", 14, "B331", 14, 100.0));
            Add(new ColorantConversion("B340", 22, "B340", 22, 100.0));
            Add(new ColorantConversion("B341", 4, "B341", 4, 100.0));
            Add(new ColorantConversion("B342", 5, "B342", 5, 100.0));
            Add(new ColorantConversion("B344", 6, "B344", 6, 100.0));
            Add(new ColorantConversion("B351", 16, "B351", 16, 100.0));
            Add(new ColorantConversion("B352", 17, "B352", 17, 100.0));
            Add(new ColorantConversion("B361", 1, "B361", 1, 100.0));
            Add(new ColorantConversion("B362", 2, "B362", 2, 100.0));
            Add(new ColorantConversion("B371", 3, "B371", 3, 100.0));
            Add(new ColorantConversion("B372", 12, "B372", 12, 100.0));
        }
    }
}

/*
 * Declares an identity conversion for Dalvitia BT LV350. Source and target are the same product
 * with the same number 14, and every table row maps a colorant to itself with the same number and
 * a factor of 100. The date passed is DateTime.MinValue and there are no colorant entries, so none
 * of the special handling seen in converters such as BribemexSB is applied here.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class DalvitiaBTLV350 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// The same ProductEntry values are passed for both sides. Converting with this handler
        /// therefore stays within LV350.
        /// </summary>
        public DalvitiaBTLV350()
            : base(new ProductEntry("Dalvitia BT LV350", 14), new ProductEntry("Dalvitia BT LV350", 14),
                    DateTime.MinValue, null)
        {
        }

        /// <summary>
        /// Rows are in name order, but their numbers are not sequential. For example, B05 is 1 and
        /// B04 is 21, so lookups must use the pair as written, not the position in the list.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // 475 is the only code without the B prefix. It still maps to itself with its number
            // 29.
            Add(new ColorantConversion("475", 29, "475", 29, 100.0));
            Add(new ColorantConversion("B01", 31, "B01", 31, 100.0));
            Add(new ColorantConversion("B02", 32, "B02", 32, 100.0));
            Add(new ColorantConversion("B03", 33, "B03", 33, 100.0));
            Add(new ColorantConversion("B04", 21, "B04", 21, 100.0));
            Add(new ColorantConversion("B05", 1, "B05", 1, 100.0));
            Add(new ColorantConversion("B10", 2, "B10", 2, 100.0));
            Add(new ColorantConversion("B15", 3, "B15", 3, 100.0));
            Add(new ColorantConversion("B16", 4, "B16", 4, 100.0));
            Add(new ColorantConversion("B21", 5, "B21", 5, 100.0));
            Add(new ColorantConversion("B22", 6, "B22", 6, 100.0));
            Add(new ColorantConversion("B23", 7, "B23", 7, 100.0));
            Add(new ColorantConversion("B25", 8, "B25", 8, 100.0));
            Add(new ColorantConversion("B26", 9, "B26", 9, 100.0));
            Add(new ColorantConversion("B27", 22, "B27", 22, 100.0));
            Add(new ColorantConversion("B31", 10, "B31", 10, 100.0));
            Add(new ColorantConversion("B41", 11, "B41", 11, 100.0));
            Add(new ColorantConversion("B42", 12, "B42", 12, 100.0));
            Add(new ColorantConversion("B43", 13, "B43", 13, 100.0));
            Add(new ColorantConversion("B44", 14, "B44", 14, 100.0));
            Add(new ColorantConversion("B45", 23, "B45", 23, 100.0));
            Add(new ColorantConversion("B46", 24, "B46", 24, 100.0));
            Add(new ColorantConversion("B51", 15, "B51", 15, 100.0));
            Add(new ColorantConversion("B52", 16, "B52", 16, 100.0));
            Add(new ColorantConversion("B61", 17, "B61", 17, 100.0));
            Add(new ColorantConversion("B62", 18, "B62", 18, 100.0));
            Add(new ColorantConversion("B71", 19, "B71", 19, 100.0));
            Add(new ColorantConversion("B72", 20, "B72", 20, 100.0));
            // The four B81 variants are separate rows with their own numbers. Each one converts
            // only to itself.
            Add(new ColorantConversion("B81M", 25, "B81M", 25, 100.0));
            Add(new ColorantConversion("B81P", 26, "B81P", 26, 100.0));
            Add(new ColorantConversion("B81R", 27, "B81R", 27, 100.0));
            Add(new ColorantConversion("B81S", 30, "B81S", 30, 100.0));
        }
    }
}

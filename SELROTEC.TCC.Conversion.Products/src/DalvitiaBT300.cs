/*
 * Builds a fixed table that maps Dalvitia BT 300 colorants to Autocryl Plus colorants, each with a
 * strength factor in percent. The only override fills this table through Add, so applying and
 * inverting formulas is left to ColorStrengthConversion.
 */
using System;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Maps Dalvitia BT 300 colorants to Autocryl Plus. The factor is a percentage of strength.
    /// </summary>
    public sealed class DalvitiaBT300 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// The last argument is null, so this product passes no additional toner entries to the
        /// base class.
        /// </summary>
        public DalvitiaBT300() : base(new ProductEntry("Dalvitia BT 300", 23), 
                                      new ProductEntry("Autocryl Plus", 9), 
                                      new DateTime(2004,04,26), null)
        {
        }

        protected override void InitializeConversionFactors()
        {
            // The factor is a percentage. For example, 10% A140 becomes 10*68.966/100 = 6.9% T15.
            Add(new ColorantConversion("444", 22, "475", 1,   100.000));
            Add(new ColorantConversion("A065", 1, "T05", 2,   100.000));
            // A factor below 100 lowers the amount: 10 parts A110 become 10*94.972/100 = 9.4972
            // parts T10.
            Add(new ColorantConversion("A110", 2, "T10", 3,   94.972));
            Add(new ColorantConversion("A140", 3, "T15", 4,   68.966));
            Add(new ColorantConversion("A160", 4, "T16", 5,   90.909));
            Add(new ColorantConversion("A220", 5, "T21", 6,   83.259));
            Add(new ColorantConversion("A235", 6, "T22", 7,   80.065));
            Add(new ColorantConversion("A237", 7, "T23", 8,   85.238));
            Add(new ColorantConversion("A273", 8, "T25", 9,   77.984));
            Add(new ColorantConversion("A275", 9, "T26", 10,  88.726));
            // Some pairs do not keep the same number. A277 number 10 maps to T72 number 21.
            Add(new ColorantConversion("A277", 10, "T72", 21, 95.024));
            // From here the numbers no longer run in step: A432 (12) maps to T42 (13), and A438
            // (13) maps to T41 (12).
            Add(new ColorantConversion("A345", 11, "T31", 11, 76.049));
            Add(new ColorantConversion("A432", 12, "T42", 13, 83.039));
            Add(new ColorantConversion("A438", 13, "T41", 12, 93.916));
            // A450 and A452 share the factor 87.199, but they map to different targets, T40 and
            // T43.
            Add(new ColorantConversion("A450", 25, "T40", 22, 87.199));
            Add(new ColorantConversion("A452", 14, "T43", 14, 87.199));
            Add(new ColorantConversion("A454", 15, "T44", 15, 70.483));
            Add(new ColorantConversion("A546", 16, "T51", 16, 78.877));
            Add(new ColorantConversion("A565", 17, "T52", 17, 89.936));
            Add(new ColorantConversion("A653", 18, "T61", 18, 95.703));
            Add(new ColorantConversion("A675", 20, "T62", 19, 74.292));
            Add(new ColorantConversion("A767", 23, "T71", 20, 86.416));
        }
    }
}

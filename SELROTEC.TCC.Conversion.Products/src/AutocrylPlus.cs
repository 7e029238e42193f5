/*
 * Registers Autocryl Plus as a conversion handler whose mother and derived product are the same
 * entry, Autocryl Plus number 9. Its factor table maps each accepted colorant onto itself at
 * factor 100.0. Unlike AutowaveMM2EasyDose, it overrides only the table setup and leaves applying
 * and inverting to the inherited ColorStrengthConversion code.
 */
using System;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Identity conversion within Autocryl Plus. Every colorant keeps its name, number and
    /// strength.
    /// </summary>
    public sealed class AutocrylPlus : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Both entries share name and number, so the source and target product of each conversion
        /// is the same line.
        /// </summary>
        public AutocrylPlus() : base(new ProductEntry("Autocryl Plus", 9), 
                                     new ProductEntry("Autocryl Plus", 9), 
                                     DateTime.MinValue, null)
        {
        }

        /// <summary>
        /// Each entry maps a colorant to itself with factor 100, so this table only lists which
        /// colorants are accepted.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The arguments are source name and number, then target name and number, then the
            // factor. The numbers do not follow name order: "444" carries 22, and 19, 21 and 24
            // are absent.
            Add(new ColorantConversion("444", 22, "444", 22, 100.0));
            Add(new ColorantConversion("A065", 1, "A065", 1, 100.0));
            Add(new ColorantConversion("A110", 2, "A110", 2, 100.0));
            Add(new ColorantConversion("A140", 3, "A140", 3, 100.0));
            Add(new ColorantConversion("A160", 4, "A160", 4, 100.0));
            Add(new ColorantConversion("A220", 5, "A220", 5, 100.0));
            Add(new ColorantConversion("A235", 6, "A235", 6, 100.0));
            Add(new ColorantConversion("A237", 7, "A237", 7, 100.0));
            Add(new ColorantConversion("A273", 8, "A273", 8, 100.0));
            Add(new ColorantConversion("A275", 9, "A275", 9, 100.0));
            Add(new ColorantConversion("A277", 10, "A277", 10, 100.0));
            Add(new ColorantConversion("A345", 11, "A345", 11, 100.0));
            Add(new ColorantConversion("A432", 12, "A432", 12, 100.0));
            Add(new ColorantConversion("A438", 13, "A438", 13, 100.0));
            // A450 takes number 25 even though it sits between A438 (13) and A452 (14) in name
            // order.
            Add(new ColorantConversion("A450", 25, "A450", 25, 100.0));
            Add(new ColorantConversion("A452", 14, "A452", 14, 100.0));
            Add(new ColorantConversion("A454", 15, "A454", 15, 100.0));
            Add(new ColorantConversion("A546", 16, "A546", 16, 100.0));
            Add(new ColorantConversion("A565", 17, "A565", 17, 100.0));
            Add(new ColorantConversion("A653", 18, "A653", 18, 100.0));
            Add(new ColorantConversion("A675", 20, "A675", 20, 100.0));
            Add(new ColorantConversion("A767", 23, "A767", 23, 100.0));
        }
    }
}

/*
 * Sets up a pass-through handler whose source and target are the same Dalvitia LV product entry,
 * so a formula converted within this line comes back unchanged. The constructor gives the base
 * class that entry twice, with DateTime.MinValue as its date and no colorant list.
 * InitializeConversionFactors then fills the base table with 28 one-to-one entries.
 */
using System;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Identity conversion within Dalvitia LV. Every colorant keeps its name, number and strength.
    /// </summary>
    public sealed class DalvitiaLV : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Both arguments describe the same product, number 21. CALMEFEN_U500 passes B606, B607,
        /// B608 and EXR in the last slot, but here it is null.
        /// </summary>
        public DalvitiaLV() : base(new ProductEntry("Dalvitia LV", 21), 
                                   new ProductEntry("Dalvitia LV", 21), 
                                   DateTime.MinValue, null)
        {
        }

        /// <summary>
        /// Source and target are identical with factor 100, so this table only says which colorants
        /// are accepted. For example, 331CC stays 331CC.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Names are strings, so leading zeros are part of the name: "00" and "030" are not "0"
            // and "30". Each entry uses the same number on both sides, and numbers do not follow
            // name order, for example 030 is 19.
            Add(new ColorantConversion("00",   1, "00",   1, 100.0));
            Add(new ColorantConversion("030", 19, "030", 19, 100.0));
            Add(new ColorantConversion("242",  2, "242",  2, 100.0));
            Add(new ColorantConversion("253",  3, "253",  3, 100.0));
            Add(new ColorantConversion("261",  4, "261",  4, 100.0));
            Add(new ColorantConversion("297", 15, "297", 15, 100.0));
            // The three 331 variants are separate colorants, numbered 21, 22 and 20.
            Add(new ColorantConversion("331CC", 21, "331CC", 21, 100.0));
            Add(new ColorantConversion("331EC", 22, "331EC", 22, 100.0));
            Add(new ColorantConversion("331MS", 20, "331MS", 20, 100.0));
            Add(new ColorantConversion("335",  5, "335",  5, 100.0));
            Add(new ColorantConversion("359",  7, "359",  7, 100.0));
            Add(new ColorantConversion("361",  8, "361",  8, 100.0));
            Add(new ColorantConversion("362",  9, "362",  9, 100.0));
            Add(new ColorantConversion("365", 17, "365", 17, 100.0));
            Add(new ColorantConversion("444", 29, "444", 29, 100.0));
            Add(new ColorantConversion("505", 18, "505", 18, 100.0));
            Add(new ColorantConversion("528", 10, "528", 10, 100.0));
            Add(new ColorantConversion("532", 25, "532", 25, 100.0));
            Add(new ColorantConversion("533", 28, "533", 28, 100.0));
            Add(new ColorantConversion("538", 11, "538", 11, 100.0));
            Add(new ColorantConversion("558", 14, "558", 14, 100.0));
            Add(new ColorantConversion("568", 16, "568", 16, 100.0));
            Add(new ColorantConversion("579", 24, "579", 24, 100.0));
            Add(new ColorantConversion("656", 27, "656", 27, 100.0));
            Add(new ColorantConversion("666", 30, "666", 30, 100.0));
            Add(new ColorantConversion("888", 12, "888", 12, 100.0));
            Add(new ColorantConversion("956", 13, "956", 13, 100.0));
            Add(new ColorantConversion("977", 26, "977", 26, 100.0));
        }
    }
}

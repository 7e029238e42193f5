/*
 * Sets up a same-product converter whose mother and derived entries are both "DALDARA ESB-585/587"
 * with number 56, and exposes the ColorStrengthConversion base through IConversionHandler.
 * InitializeConversionFactors fills the base table with Add, one row per colorant. The class
 * overrides no ApplyConversion, InvertConversion or CheckIsCompatible hook. Apply, Invert and
 * IsCompatible therefore run only the base rules against this table. The constructor uses the
 * two-argument base call, so no creation date or additional toners are supplied here.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Converts formulas within one product line: mother and derived products share the same name
    /// and number, so every colorant maps to itself.
    /// </summary>
    public sealed class DALDARA_ESB_585_587 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Инициализация конвертера.
        /// </summary>
        public DALDARA_ESB_585_587()
            : base(
                new ProductEntry("DALDARA ESB-585/587", 56),
                new ProductEntry("DALDARA ESB-585/587", 56))
        {
        }

        /// <summary>
        /// Each entry maps a source colorant name and number to a target name and number with a
        /// strength of 100; every row here keeps name and number unchanged.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The numbers are not in sorted order, so a new row must take its number from the
            // product data and not from its position in this list.
            Add(new ColorantConversion("B6A074", 32, "B6A074", 32, 100));
            // The source and target halves of a row must stay identical. Editing only one side
            // would make Apply and Invert map that colorant to different places, and the round
            // trip would no longer return the same colorants.
            Add(new ColorantConversion("B6A087", 36, "B6A087", 36, 100));
            Add(new ColorantConversion("B6A100", 43, "B6A100", 43, 100));
            Add(new ColorantConversion("B6A169", 35, "B6A169", 35, 100));
            Add(new ColorantConversion("B6A205", 87, "B6A205", 87, 100));
            Add(new ColorantConversion("B6A206", 31, "B6A206", 31, 100));
            Add(new ColorantConversion("B6A263", 121, "B6A263", 121, 100));
            Add(new ColorantConversion("B6A281", 40, "B6A281", 40, 100));
            Add(new ColorantConversion("B6A282", 88, "B6A282", 88, 100));
            Add(new ColorantConversion("B6A283", 33, "B6A283", 33, 100));
            Add(new ColorantConversion("B6A285", 93, "B6A285", 93, 100));
            Add(new ColorantConversion("B6A288", 39, "B6A288", 39, 100));
            Add(new ColorantConversion("B6A298", 42, "B6A298", 42, 100));
            Add(new ColorantConversion("B6A375", 38, "B6A375", 38, 100));
            Add(new ColorantConversion("B6A377", 34, "B6A377", 34, 100));
            Add(new ColorantConversion("B6A385", 85, "B6A385", 85, 100));
            Add(new ColorantConversion("B6A389", 91, "B6A389", 91, 100));
            Add(new ColorantConversion("B6A470", 122, "B6A470", 122, 100));
            Add(new ColorantConversion("B6A471", 41, "B6A471", 41, 100));
            Add(new ColorantConversion("B6A484", 69, "B6A484", 69, 100));
            Add(new ColorantConversion("B6A493", 61, "B6A493", 61, 100));
            Add(new ColorantConversion("B6A565", 123, "B6A565", 123, 100));
            Add(new ColorantConversion("B6A676", 80, "B6A676", 80, 100));
            Add(new ColorantConversion("B6A677", 117, "B6A677", 117, 100));
            Add(new ColorantConversion("B6A678", 55, "B6A678", 55, 100));
            Add(new ColorantConversion("B6A692", 124, "B6A692", 124, 100));
            Add(new ColorantConversion("B6A704", 56, "B6A704", 56, 100));
            Add(new ColorantConversion("B6A731", 118, "B6A731", 118, 100));
            Add(new ColorantConversion("B6A798", 125, "B6A798", 125, 100));
            // The rows are in ascending ordinal order by name: all B6A rows, then B6B, B6D, B6G,
            // B6P, B6R, B6S, B6T, B6V, B6Z, and last the two C names. Inserting a new row in that
            // order makes a duplicate name easy to spot.
            Add(new ColorantConversion("B6B153", 83, "B6B153", 83, 100));
            Add(new ColorantConversion("B6B155", 6, "B6B155", 6, 100));
            Add(new ColorantConversion("B6B157", 68, "B6B157", 68, 100));
            Add(new ColorantConversion("B6B160", 7, "B6B160", 7, 100));
            // Number 3 here is the smallest in the table. Numbers 1, 2 and 10 do not occur in any
            // row.
            Add(new ColorantConversion("B6B177", 3, "B6B177", 3, 100));
            Add(new ColorantConversion("B6B189", 5, "B6B189", 5, 100));
            Add(new ColorantConversion("B6B257", 4, "B6B257", 4, 100));
            Add(new ColorantConversion("B6B283", 84, "B6B283", 84, 100));
            Add(new ColorantConversion("B6B306", 126, "B6B306", 126, 100));
            Add(new ColorantConversion("B6D047", 8, "B6D047", 8, 100));
            Add(new ColorantConversion("B6D127", 9, "B6D127", 9, 100));
            Add(new ColorantConversion("B6G043", 62, "B6G043", 62, 100));
            Add(new ColorantConversion("B6G093", 12, "B6G093", 12, 100));
            Add(new ColorantConversion("B6G166", 60, "B6G166", 60, 100));
            Add(new ColorantConversion("B6G169", 13, "B6G169", 13, 100));
            Add(new ColorantConversion("B6G214", 11, "B6G214", 11, 100));
            Add(new ColorantConversion("B6G290", 81, "B6G290", 81, 100));
            Add(new ColorantConversion("B6G528", 14, "B6G528", 14, 100));
            // The B6P group is the largest block of rows. Its numbers run from 44 to 112 and are
            // not contiguous.
            Add(new ColorantConversion("B6P009", 49, "B6P009", 49, 100));
            Add(new ColorantConversion("B6P010", 46, "B6P010", 46, 100));
            Add(new ColorantConversion("B6P014", 72, "B6P014", 72, 100));
            Add(new ColorantConversion("B6P022", 53, "B6P022", 53, 100));
            Add(new ColorantConversion("B6P023", 94, "B6P023", 94, 100));
            Add(new ColorantConversion("B6P024", 45, "B6P024", 45, 100));
            Add(new ColorantConversion("B6P027", 73, "B6P027", 73, 100));
            Add(new ColorantConversion("B6P028", 48, "B6P028", 48, 100));
            Add(new ColorantConversion("B6P029", 107, "B6P029", 107, 100));
            Add(new ColorantConversion("B6P030", 76, "B6P030", 76, 100));
            Add(new ColorantConversion("B6P031", 95, "B6P031", 95, 100));
            Add(new ColorantConversion("B6P033", 47, "B6P033", 47, 100));
            Add(new ColorantConversion("B6P037", 108, "B6P037", 108, 100));
            Add(new ColorantConversion("B6P038", 54, "B6P038", 54, 100));
            Add(new ColorantConversion("B6P041", 105, "B6P041", 105, 100));
            Add(new ColorantConversion("B6P046", 106, "B6P046", 106, 100));
            Add(new ColorantConversion("B6P047", 44, "B6P047", 44, 100));
            Add(new ColorantConversion("B6P048", 50, "B6P048", 50, 100));
            Add(new ColorantConversion("B6P049", 51, "B6P049", 51, 100));
            Add(new ColorantConversion("B6P056", 52, "B6P056", 52, 100));
            Add(new ColorantConversion("B6P057", 109, "B6P057", 109, 100));
            Add(new ColorantConversion("B6P058", 110, "B6P058", 110, 100));
            Add(new ColorantConversion("B6P059", 96, "B6P059", 96, 100));
            Add(new ColorantConversion("B6P076", 111, "B6P076", 111, 100));
            Add(new ColorantConversion("B6P084", 98, "B6P084", 98, 100));
            Add(new ColorantConversion("B6P085", 112, "B6P085", 112, 100));
            Add(new ColorantConversion("B6P101", 99, "B6P101", 99, 100));
            Add(new ColorantConversion("B6R115", 15, "B6R115", 15, 100));
            Add(new ColorantConversion("B6R132", 77, "B6R132", 77, 100));
            Add(new ColorantConversion("B6R157", 57, "B6R157", 57, 100));
            Add(new ColorantConversion("B6R192", 119, "B6R192", 119, 100));
            Add(new ColorantConversion("B6R256", 20, "B6R256", 20, 100));
            // The number 127 on this row is the highest in the whole table.
            Add(new ColorantConversion("B6R284", 127, "B6R284", 127, 100));
            Add(new ColorantConversion("B6R297", 17, "B6R297", 17, 100));
            Add(new ColorantConversion("B6R456", 19, "B6R456", 19, 100));
            Add(new ColorantConversion("B6R570", 16, "B6R570", 16, 100));
            Add(new ColorantConversion("B6R583", 58, "B6R583", 58, 100));
            Add(new ColorantConversion("B6R613", 82, "B6R613", 82, 100));
            Add(new ColorantConversion("B6R854", 74, "B6R854", 74, 100));
            Add(new ColorantConversion("B6S047", 21, "B6S047", 21, 100));
            Add(new ColorantConversion("B6T070", 22, "B6T070", 22, 100));
            Add(new ColorantConversion("B6T126", 23, "B6T126", 23, 100));
            Add(new ColorantConversion("B6T193", 24, "B6T193", 24, 100));
            Add(new ColorantConversion("B6V058", 26, "B6V058", 26, 100));
            Add(new ColorantConversion("B6V077", 25, "B6V077", 25, 100));
            Add(new ColorantConversion("B6Z110", 27, "B6Z110", 27, 100));
            // C6S028A and C9255 do not follow the B6 prefix used by every other row, and C6S028A
            // ends in a letter. Names therefore cannot be checked against a single fixed shape.
            Add(new ColorantConversion("C6S028A", 30, "C6S028A", 30, 100));
            // Across all 95 rows, no name and no number appears twice. Keeping both unique when
            // adding a row keeps the lookup one-to-one in each direction, so a name given to
            // ApplyAll or InvertAll matches one row at most.
            Add(new ColorantConversion("C9255", 120, "C9255", 120, 100));
        }

        #region IConversionHandler Members

        /// <summary>
        /// The IConversionHandler members below only forward to the base class, so all behaviour
        /// stays in ColorStrengthConversion.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            // Inside the class, the plain name MotherProduct binds to the inherited member, not to
            // this explicit implementation. That is why the getter does not call itself. Writing
            // it through an IConversionHandler cast would recurse without end.
            get { return MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return DerivedProduct; }
        }

        /// <summary>
        /// The constructor body is empty and never sets Specification, so this returns whatever
        /// value the base holds by default.
        /// </summary>
        string IConversionHandler.Specification
        {
            get { return Specification; }
        }

        /// <summary>
        /// No date is passed to the base constructor here, unlike the Dalvitia converters, so the
        /// value returned is the one the base supplies by itself.
        /// </summary>
        DateTime IConversionHandler.DerivedCreationDate
        {
            get { return DerivedCreationDate; }
        }

        /// <summary>
        /// No additional toners are handed to the base. Nothing is removed before mapping or added
        /// back after inverting, as the Dalvitia converters do with B606 and B608.
        /// </summary>
        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return AdditionalToners; }
        }

        /// <summary>
        /// Forward and inverse conversion both go through the base class; with identity mappings
        /// the two should give back the same colorants.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            // This class has no ApplyConversion override, so the base steps are the only ones run.
            // No agent such as B650M is added and no concentrations are rescaled here.
            return Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        /// <summary>
        /// Every source name in the table equals its target name. A string that is valid for
        /// ApplyAll is therefore also valid for InvertAll.
        /// </summary>
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        /// <summary>
        /// The only rows this class contributes are the ones added in InitializeConversionFactors
        /// above. Changing that list is the only way to change what this returns.
        /// </summary>
        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        /// <summary>
        /// Compatibility uses the base rule unchanged, because this class adds no matting or extra
        /// toners.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            // With no CheckIsCompatible override, the B650M share and B352S checks that the
            // Dalvitia converters make are not applied to formulas of this product.
            return IsCompatible(imitation);
        }

        #endregion
    }
}

/*
 * Defines a handler that converts colorant formulas between product 131 and product 9 by renaming
 * and renumbering 21 colorants at unchanged strength. The constructor passes both product entries,
 * a creation date and no additional toners to ColorStrengthConversion. InitializeConversionFactors
 * fills the table that the inherited members use. The class adds no conversion logic of its own:
 * each IConversionHandler member forwards to an inherited member, so conversion and lookups all
 * run in the base class with this table.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// The default conversion is used with no additional toners (null). The mother product is 131
    /// and the derived product is 9.
    /// </summary>
    public sealed class DaltelorTopcoatPRO : ColorStrengthConversion, IConversionHandler
    {
        #region Initialization

        /// <summary>
        /// Passing null means no extra toner list goes to the base. DalvitiaBT200, by contrast,
        /// passes its binder components here.
        /// </summary>
        public DaltelorTopcoatPRO(): 
            base(new ProductEntry("Daltelor Topcoat PRO", 131), 
                 new ProductEntry("Autocryl Plus", 9),
                 new DateTime(2016, 1, 9),
                 null)
        {
        }

        /// <summary>
        /// A pure rename and renumber. Every factor is 100, so the amounts stay at the same
        /// strength and no binder is handled. Note that the first source name, "444", has no letter
        /// prefix.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Source and target numbers are not in matching order, so every pair must be checked
            // on its own. For example, source slot 22 maps to target slot 1532. The target numbers
            // run from 1513 to 1534 with 1526 unused.
            Add(new ColorantConversion("444", 22, "T000", 1532, 100));
            Add(new ColorantConversion("A065", 1, "T005", 1513, 100));
            Add(new ColorantConversion("A438", 13, "T120", 1525, 100));
            Add(new ColorantConversion("A432", 12, "T125", 1524, 100));
            Add(new ColorantConversion("A450", 25, "T160", 1534, 100));
            Add(new ColorantConversion("A454", 15, "T165", 1527, 100));
            Add(new ColorantConversion("A345", 11, "T210", 1523, 100));
            Add(new ColorantConversion("A220", 5, "T300", 1517, 100));
            Add(new ColorantConversion("A235", 6, "T320", 1518, 100));
            Add(new ColorantConversion("A237", 7, "T325", 1519, 100));
            Add(new ColorantConversion("A273", 8, "T340", 1520, 100));
            Add(new ColorantConversion("A275", 9, "T430", 1521, 100));
            Add(new ColorantConversion("A277", 10, "T435", 1522, 100));
            Add(new ColorantConversion("A767", 23, "T450", 1533, 100));
            Add(new ColorantConversion("A675", 20, "T540", 1531, 100));
            Add(new ColorantConversion("A653", 18, "T560", 1530, 100));
            Add(new ColorantConversion("A546", 16, "T610", 1528, 100));
            Add(new ColorantConversion("A565", 17, "T650", 1529, 100));
            Add(new ColorantConversion("A110", 2, "T900", 1514, 100));
            Add(new ColorantConversion("A140", 3, "T910", 1515, 100));
            // Source slots 14, 19, 21 and 24 have no entry, so a colorant in one of those slots
            // has no mapping in this table.
            Add(new ColorantConversion("A160", 4, "T950", 1516, 100));
        }

        #endregion

        #region IConversionHandler members

        /// <summary>
        /// These members only forward to the base class. Behaviour changes belong in
        /// ColorStrengthConversion or in an override.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return Specification; }
        }

        DateTime IConversionHandler.DerivedCreationDate
        {
            get { return DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return AdditionalToners; }
        }

        /// <summary>
        /// Apply and Invert return the base result directly. Unlike BribemexSB or DalvitiaBT200, no
        /// reducer or binder is removed or added around the mapping.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        /// <summary>
        /// ApplyAll and InvertAll look up a single colorant by name in this table, so the name must
        /// match an entry exactly, such as "A065".
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        /// <summary>
        /// Compatibility is decided by the base class against the 21 entries above.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }

        #endregion
    }
}

/*
 * Defines the conversion handler between the Alumigrip 4250 product (number 222) and Sydetra Plus
 * (number 15). It passes both product entries, DateTime.MinValue as the creation date and null as
 * the last argument to the ColorStrengthConversion base. The class adds only the colorant table
 * built in InitializeConversionFactors. It overrides no ApplyConversion, InvertConversion or
 * primer step, so applying and inverting imitations run on the inherited logic alone. Each
 * explicitly implemented IConversionHandler member forwards to the inherited member of the same
 * name, so callers holding the handler through the interface get the base behaviour unchanged.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    ///     Alumigrip 4250 <see cref="IConversionHandler" />
    ///     This class contains various method used for applying and
    ///     inverting imitations related to the manufacturing of this product (derived)
    /// </summary>
    public sealed class Alumigrip4250 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="Alumigrip4250" /> class.
        /// </summary>
        public Alumigrip4250() : base(
            new ProductEntry("Alumigrip 4250", 222),
            new ProductEntry("Sydetra Plus", 15),
            DateTime.MinValue,
            null)
        {
        }


        /// <summary>
        /// Fills the inherited conversion table with one Add per colorant. Going by the Dalvitia
        /// handlers, each ColorantConversion takes a source name and number followed by a target
        /// name and number: there the B650M row carries the mother-side number as its first pair
        /// and the derived-side number as its second. Here every entry keeps the code unchanged on
        /// both sides, only the number differs, and every entry passes 100 as its last argument.
        /// Each code appears once in this table.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // For example, this pair keeps the name Q975S on both sides and differs only in
            // number, 60 against 1538.
            Add(new ColorantConversion("Q975S", 60, "Q975S", 1538, 100));
            Add(new ColorantConversion("Q964R", 77, "Q964R", 1554, 100));
            Add(new ColorantConversion("Q964H", 83, "Q964H", 1558, 100));
            Add(new ColorantConversion("Q961H", 74, "Q961H", 1551, 100));
            Add(new ColorantConversion("Q954S", 57, "Q954S", 1537, 100));
            Add(new ColorantConversion("Q954M", 56, "Q954M", 1536, 100));
            Add(new ColorantConversion("Q954H", 55, "Q954H", 1535, 100));
            Add(new ColorantConversion("Q954G", 80, "Q954G", 1557, 100));
            Add(new ColorantConversion("Q952M", 54, "Q952M", 1534, 100));
            Add(new ColorantConversion("Q951H", 76, "Q951H", 1553, 100));
            Add(new ColorantConversion("Q951F", 53, "Q951F", 1533, 100));
            Add(new ColorantConversion("Q943M", 52, "Q943M", 1532, 100));
            Add(new ColorantConversion("Q941M", 51, "Q941M", 1531, 100));
            Add(new ColorantConversion("Q941H", 70, "Q941H", 1547, 100));
            Add(new ColorantConversion("Q941F", 50, "Q941F", 1530, 100));
            Add(new ColorantConversion("Q933M", 49, "Q933M", 1529, 100));
            Add(new ColorantConversion("Q933H", 72, "Q933H", 1549, 100));
            Add(new ColorantConversion("Q933F", 48, "Q933F", 1528, 100));
            Add(new ColorantConversion("Q925N", 47, "Q925N", 1527, 100));
            Add(new ColorantConversion("Q925M", 46, "Q925M", 1526, 100));
            Add(new ColorantConversion("Q923H", 71, "Q923H", 1548, 100));
            Add(new ColorantConversion("Q922M", 45, "Q922M", 1525, 100));
            Add(new ColorantConversion("Q922F", 73, "Q922F", 1550, 100));
            Add(new ColorantConversion("Q914F", 44, "Q914F", 1524, 100));
            Add(new ColorantConversion("Q914C", 43, "Q914C", 1523, 100));
            Add(new ColorantConversion("Q911M", 42, "Q911M", 1522, 100));
            Add(new ColorantConversion("Q911H", 69, "Q911H", 1546, 100));
            // In the Q879, Q878 and Q877 groups the first-side numbers lie between 86 and 111 and
            // the second-side numbers between 1560 and 1583. They are interleaved rather than in
            // code order, so each row has to be checked on its own when edited.
            Add(new ColorantConversion("Q879NK", 102, "Q879NK", 1574, 100));
            Add(new ColorantConversion("Q879NJ", 100, "Q879NJ", 1572, 100));
            Add(new ColorantConversion("Q879NH", 93, "Q879NH", 1566, 100));
            Add(new ColorantConversion("Q879NG", 91, "Q879NG", 1564, 100));
            Add(new ColorantConversion("Q879NF", 90, "Q879NF", 1563, 100));
            Add(new ColorantConversion("Q879ND", 89, "Q879ND", 1562, 100));
            Add(new ColorantConversion("Q879NC", 101, "Q879NC", 1573, 100));
            Add(new ColorantConversion("Q879NB", 87, "Q879NB", 1561, 100));
            Add(new ColorantConversion("Q879NA", 86, "Q879NA", 1560, 100));
            Add(new ColorantConversion("Q878SA", 110, "Q878SA", 1582, 100));
            Add(new ColorantConversion("Q878NT", 104, "Q878NT", 1576, 100));
            Add(new ColorantConversion("Q878NS", 103, "Q878NS", 1575, 100));
            Add(new ColorantConversion("Q878NF", 111, "Q878NF", 1583, 100));
            Add(new ColorantConversion("Q878NC", 92, "Q878NC", 1565, 100));
            Add(new ColorantConversion("Q878NB", 98, "Q878NB", 1570, 100));
            Add(new ColorantConversion("Q878NA", 95, "Q878NA", 1567, 100));
            Add(new ColorantConversion("Q877YA", 96, "Q877YA", 1568, 100));
            Add(new ColorantConversion("Q877WA", 97, "Q877WA", 1569, 100));
            Add(new ColorantConversion("Q877RB", 109, "Q877RB", 1581, 100));
            Add(new ColorantConversion("Q877RA", 105, "Q877RA", 1577, 100));
            Add(new ColorantConversion("Q877GA", 106, "Q877GA", 1578, 100));
            Add(new ColorantConversion("Q877BB", 107, "Q877BB", 1579, 100));
            Add(new ColorantConversion("Q877BA", 108, "Q877BA", 1580, 100));
            Add(new ColorantConversion("Q843H", 41, "Q843H", 1521, 100));
            Add(new ColorantConversion("Q833G", 40, "Q833G", 1520, 100));
            Add(new ColorantConversion("Q811U", 39, "Q811U", 1519, 100));
            Add(new ColorantConversion("Q811R", 38, "Q811R", 1518, 100));
            Add(new ColorantConversion("Q811P", 61, "Q811P", 1539, 100));
            Add(new ColorantConversion("Q811M", 36, "Q811M", 1517, 100));
            Add(new ColorantConversion("Q811J", 35, "Q811J", 1516, 100));
            Add(new ColorantConversion("Q811E", 34, "Q811E", 1515, 100));
            Add(new ColorantConversion("Q811B", 33, "Q811B", 1514, 100));
            Add(new ColorantConversion("Q766", 32, "Q766", 1513, 100));
            Add(new ColorantConversion("Q726", 31, "Q726", 1512, 100));
            Add(new ColorantConversion("Q725", 30, "Q725", 1511, 100));
            // Q679 is the one row in this stretch whose first-side number, 322, lies outside the
            // small range its neighbours use.
            Add(new ColorantConversion("Q679", 322, "Q679", 1584, 100));
            Add(new ColorantConversion("Q678", 28, "Q678", 1510, 100));
            Add(new ColorantConversion("Q673", 27, "Q673", 1509, 100));
            Add(new ColorantConversion("Q671", 26, "Q671", 1508, 100));
            Add(new ColorantConversion("Q652", 25, "Q652", 1507, 100));
            Add(new ColorantConversion("Q564", 24, "Q564", 1506, 100));
            Add(new ColorantConversion("Q550", 23, "Q550", 1505, 100));
            Add(new ColorantConversion("Q455", 22, "Q455", 1504, 100));
            Add(new ColorantConversion("Q452", 21, "Q452", 1503, 100));
            Add(new ColorantConversion("Q439", 20, "Q439", 1502, 100));
            Add(new ColorantConversion("Q437", 19, "Q437", 1501, 100));
            Add(new ColorantConversion("Q436", 18, "Q436", 1500, 100));
            Add(new ColorantConversion("Q432", 85, "Q432", 1559, 100));
            Add(new ColorantConversion("Q431", 17, "Q431", 1499, 100));
            Add(new ColorantConversion("Q348", 16, "Q348", 1498, 100));
            Add(new ColorantConversion("Q328", 15, "Q328", 1497, 100));
            Add(new ColorantConversion("Q326", 63, "Q326", 1541, 100));
            Add(new ColorantConversion("Q325", 14, "Q325", 1496, 100));
            Add(new ColorantConversion("Q279", 13, "Q279", 1495, 100));
            Add(new ColorantConversion("Q271", 12, "Q271", 1494, 100));
            Add(new ColorantConversion("Q239", 11, "Q239", 1493, 100));
            Add(new ColorantConversion("Q235", 62, "Q235", 1540, 100));
            Add(new ColorantConversion("Q232", 9, "Q232", 1492, 100));
            Add(new ColorantConversion("Q231", 8, "Q231", 1491, 100));
            Add(new ColorantConversion("Q198", 7, "Q198", 1490, 100));
            Add(new ColorantConversion("Q195", 6, "Q195", 1489, 100));
            Add(new ColorantConversion("Q191", 68, "Q191", 1545, 100));
            Add(new ColorantConversion("Q190", 5, "Q190", 1488, 100));
            Add(new ColorantConversion("Q160", 4, "Q160", 1487, 100));
            Add(new ColorantConversion("Q140", 3, "Q140", 1486, 100));
            Add(new ColorantConversion("Q120", 75, "Q120", 1552, 100));
            Add(new ColorantConversion("Q110", 2, "Q110", 1485, 100));
            Add(new ColorantConversion("Q070", 67, "Q070", 1544, 100));
            Add(new ColorantConversion("Q065", 1, "Q065", 1484, 100));
            // Q196 is appended after the otherwise descending code order. Like Q679, its numbers
            // 5086 and 5094 fall outside the ranges the other rows use.
            Add(new ColorantConversion("Q196", 5086, "Q196", 5094, 100));
        }

        #region IConversionHandler Members

        /// <summary>
        /// The interface members below are explicit implementations, reachable only through an
        /// IConversionHandler reference. Each one returns or calls the inherited member of the same
        /// name and adds nothing. To change behaviour, override the base steps as the Dalvitia
        /// handlers do, rather than editing these forwarders.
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
        /// Forwards to the inherited Apply. This class overrides none of the conversion steps, so
        /// the result comes from the inherited logic alone.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        /// <summary>
        /// The inverse direction, likewise handled entirely by the inherited Invert.
        /// </summary>
        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        /// <summary>
        /// Passes the toner name straight through to the inherited ApplyAll, whose result is
        /// returned as IColorantEntry values. InvertAll below does the same for the opposite
        /// direction, using a target toner name.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        /// <summary>
        /// Returns the inherited list of conversions, typed as IColorantConversion.
        /// </summary>
        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        /// <summary>
        /// Whether an imitation is compatible is decided only by the inherited IsCompatible; this
        /// class adds no check of its own.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }

        #endregion
    }
}

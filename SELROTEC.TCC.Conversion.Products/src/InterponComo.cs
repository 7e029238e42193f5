/*
 * Defines one colorant conversion table for a single product and makes it available through the
 * IConversionHandler interface. The constructor gives the base class two product entries and a
 * fixed date. The InitializeConversionFactors override fills the table with one ColorantConversion
 * per colorant through repeated Add calls. In every row the first name and number equal the second
 * name and number, and the last value is 100, so each colorant is paired with itself. All
 * behaviour (applying, inverting, listing, compatibility checks) sits in the base class; the
 * interface members here only forward to the base members of the same name.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Sealed, and it declares no fields of its own, so everything it holds is what the base
    /// constructor and the Add calls store. Because no subclass can exist,
    /// InitializeConversionFactors can only be invoked from the base class chain.
    /// </summary>
    public sealed class InterponComo : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Both ProductEntry arguments carry the same name and the same value 300, so the first and
        /// second product are equal in content while still being two separate objects. The date is
        /// fixed in code, so every instance gets the same value. The body is empty: no rows are
        /// added here, and filling the table is left to InitializeConversionFactors.
        /// </summary>
        public InterponComo()
             : base(new ProductEntry("Interpon-Como", 300),
                  new ProductEntry("Interpon-Como", 300),
                  new DateTime(2016,9,23)) { }

        /// <summary>
        /// Builds the whole table from literals: each call creates one ColorantConversion and
        /// passes it to the base Add. Nothing here reads input, branches or checks for repeats, so
        /// a mistyped or repeated name or number goes into the table exactly as written. Nothing in
        /// this sealed class calls the method, so whether it runs, and how often, is decided by the
        /// base class.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Argument layout used by every row: a colorant name and number, a second name and
            // number, then a double. Here the second pair repeats the first (EN0039 with 1570 on
            // both sides), and the double is 100, written 100d so the literal is a double.
            Add(new ColorantConversion("EN0039", 1570, "EN0039", 1570, 100d       ));
// Rows are not in number order: 1849 here sits between 1570 and 1571. To learn whether a colorant
// is already listed, search the whole method, not just the neighbouring rows.
Add(new ColorantConversion("EN0129", 1849, "EN0129", 1849, 100d       ));
Add(new ColorantConversion("EN1048", 1571, "EN1048", 1571, 100d       ));
Add(new ColorantConversion("ER0016", 1572, "ER0016", 1572, 100d       ));
Add(new ColorantConversion("ER1001", 1574, "ER1001", 1574, 100d       ));
Add(new ColorantConversion("ER0028", 1573, "ER0028", 1573, 100d       ));
Add(new ColorantConversion("ER5006", 1575, "ER5006", 1575, 100d       ));
Add(new ColorantConversion("EY0037", 1577, "EY0037", 1577, 100d       ));
Add(new ColorantConversion("EY0017", 1576, "EY0017", 1576, 100d       ));
Add(new ColorantConversion("EY0054", 1578, "EY0054", 1578, 100d       ));
// Rows are not grouped strictly by prefix either: MA2106 sits among the EY rows, with more EY rows
// following it.
Add(new ColorantConversion("MA2106", 1583, "MA2106", 1583, 100d       ));
Add(new ColorantConversion("EY1037", 1579, "EY1037", 1579, 100d       ));
Add(new ColorantConversion("MA1323", 1581, "MA1323", 1581, 100d       ));
Add(new ColorantConversion("EY1075", 1580, "EY1075", 1580, 100d       ));
Add(new ColorantConversion("MA2000", 1582, "MA2000", 1582, 100d       ));
Add(new ColorantConversion("MA2112", 1588, "MA2112", 1588, 100d       ));
Add(new ColorantConversion("MA2114", 1589, "MA2114", 1589, 100d       ));
Add(new ColorantConversion("MA2120", 1591, "MA2120", 1591, 100d       ));
Add(new ColorantConversion("MA2169", 1592, "MA2169", 1592, 100d       ));
Add(new ColorantConversion("MA2115", 1590, "MA2115", 1590, 100d       ));
Add(new ColorantConversion("MA3022", 1593, "MA3022", 1593, 100d       ));
Add(new ColorantConversion("MA3023", 1594, "MA3023", 1594, 100d       ));
Add(new ColorantConversion("MA3026", 1595, "MA3026", 1595, 100d       ));
Add(new ColorantConversion("MA3027", 1599, "MA3027", 1599, 100d       ));
Add(new ColorantConversion("MA3034", 1603, "MA3034", 1603, 100d       ));
Add(new ColorantConversion("MA3059", 1604, "MA3059", 1604, 100d       ));
Add(new ColorantConversion("MA3099", 1608, "MA3099", 1608, 100d       ));
Add(new ColorantConversion("MA3085", 1605, "MA3085", 1605, 100d       ));
Add(new ColorantConversion("MA3091", 1607, "MA3091", 1607, 100d       ));
Add(new ColorantConversion("MA3087", 1606, "MA3087", 1606, 100d       ));
Add(new ColorantConversion("MA3135", 1609, "MA3135", 1609, 100d       ));
Add(new ColorantConversion("MA3219", 1611, "MA3219", 1611, 100d       ));
Add(new ColorantConversion("MA3214", 1610, "MA3214", 1610, 100d       ));
Add(new ColorantConversion("MA3262", 1615, "MA3262", 1615, 100d       ));
Add(new ColorantConversion("MA3271", 1619, "MA3271", 1619, 100d       ));
Add(new ColorantConversion("MA3296", 1621, "MA3296", 1621, 100d       ));
Add(new ColorantConversion("MA3295", 1620, "MA3295", 1620, 100d       ));
Add(new ColorantConversion("MA3301", 1623, "MA3301", 1623, 100d       ));
Add(new ColorantConversion("MA3305", 1624, "MA3305", 1624, 100d       ));
Add(new ColorantConversion("MA3298", 1622, "MA3298", 1622, 100d       ));
Add(new ColorantConversion("MA5077", 1625, "MA5077", 1625, 100d       ));
Add(new ColorantConversion("MB1170", 1626, "MB1170", 1626, 100d       ));
Add(new ColorantConversion("MB1171", 1627, "MB1171", 1627, 100d       ));
// Numbers are not consecutive from row to row (1627 above, then 1631 here), so a colorant's number
// cannot be derived from its position or from its neighbour.
Add(new ColorantConversion("MB1172", 1631, "MB1172", 1631, 100d       ));
Add(new ColorantConversion("MB1297", 1638, "MB1297", 1638, 100d       ));
Add(new ColorantConversion("MB3131", 1639, "MB3131", 1639, 100d       ));
Add(new ColorantConversion("MB5024", 1640, "MB5024", 1640, 100d       ));
Add(new ColorantConversion("MB1291", 1637, "MB1291", 1637, 100d       ));
Add(new ColorantConversion("MX1215", 1641, "MX1215", 1641, 100d       ));
Add(new ColorantConversion("PB0104", 1642, "PB0104", 1642, 100d       ));
Add(new ColorantConversion("PB0282", 1643, "PB0282", 1643, 100d       ));
Add(new ColorantConversion("PB1284", 1644, "PB1284", 1644, 100d       ));
Add(new ColorantConversion("PB1570", 1645, "PB1570", 1645, 100d       ));
Add(new ColorantConversion("PG0620", 1646, "PG0620", 1646, 100d       ));
Add(new ColorantConversion("PG1103", 1652, "PG1103", 1652, 100d       ));
Add(new ColorantConversion("PN0534", 1655, "PN0534", 1655, 100d       ));
Add(new ColorantConversion("PQ0724", 1656, "PQ0724", 1656, 100d       ));
Add(new ColorantConversion("PG1586", 1654, "PG1586", 1654, 100d       ));
Add(new ColorantConversion("PQ1730", 1657, "PQ1730", 1657, 100d       ));
Add(new ColorantConversion("PR0745", 1658, "PR0745", 1658, 100d       ));
Add(new ColorantConversion("PV1611", 1662, "PV1611", 1662, 100d       ));
Add(new ColorantConversion("PT0347", 1659, "PT0347", 1659, 100d       ));
Add(new ColorantConversion("PV0050", 1661, "PV0050", 1661, 100d       ));
Add(new ColorantConversion("PT0637", 1660, "PT0637", 1660, 100d       ));
Add(new ColorantConversion("PX0138", 1669, "PX0138", 1669, 100d       ));
Add(new ColorantConversion("PX0140", 1670, "PX0140", 1670, 100d       ));
Add(new ColorantConversion("PX0154", 1671, "PX0154", 1671, 100d       ));
Add(new ColorantConversion("PX0184", 1674, "PX0184", 1674, 100d       ));
Add(new ColorantConversion("PX0167", 1672, "PX0167", 1672, 100d       ));
Add(new ColorantConversion("PX0169", 1673, "PX0169", 1673, 100d       ));
Add(new ColorantConversion("PX0213", 1680, "PX0213", 1680, 100d       ));
Add(new ColorantConversion("PX0192", 1675, "PX0192", 1675, 100d       ));
Add(new ColorantConversion("PX0206", 1676, "PX0206", 1676, 100d       ));
Add(new ColorantConversion("PX0212", 1677, "PX0212", 1677, 100d       ));
Add(new ColorantConversion("PX0215", 1686, "PX0215", 1686, 100d       ));
Add(new ColorantConversion("PX0216", 1687, "PX0216", 1687, 100d       ));
Add(new ColorantConversion("PX0329", 1690, "PX0329", 1690, 100d       ));
Add(new ColorantConversion("PX0217", 1688, "PX0217", 1688, 100d       ));
Add(new ColorantConversion("PX0411", 1691, "PX0411", 1691, 100d       ));
Add(new ColorantConversion("PX0540", 1692, "PX0540", 1692, 100d       ));
Add(new ColorantConversion("PX0237", 1689, "PX0237", 1689, 100d       ));
Add(new ColorantConversion("PX0547", 1694, "PX0547", 1694, 100d       ));
Add(new ColorantConversion("PX0556", 1695, "PX0556", 1695, 100d       ));
// PX0545 with 1693 comes after PX0556 with 1695, so neither names nor numbers are sorted even
// within one prefix.
Add(new ColorantConversion("PX0545", 1693, "PX0545", 1693, 100d       ));
Add(new ColorantConversion("PX0627", 1700, "PX0627", 1700, 100d       ));
Add(new ColorantConversion("PX0633", 1703, "PX0633", 1703, 100d       ));
Add(new ColorantConversion("PX0668", 1704, "PX0668", 1704, 100d       ));
Add(new ColorantConversion("PX0686", 1705, "PX0686", 1705, 100d       ));
Add(new ColorantConversion("PX0776", 1708, "PX0776", 1708, 100d       ));
Add(new ColorantConversion("PX0707", 1707, "PX0707", 1707, 100d       ));
Add(new ColorantConversion("PX0694", 1706, "PX0694", 1706, 100d       ));
Add(new ColorantConversion("PX0780", 1709, "PX0780", 1709, 100d       ));
Add(new ColorantConversion("PX0784", 1710, "PX0784", 1710, 100d       ));
Add(new ColorantConversion("PX0786", 1711, "PX0786", 1711, 100d       ));
Add(new ColorantConversion("PX0788", 1712, "PX0788", 1712, 100d       ));
Add(new ColorantConversion("PX1082", 1719, "PX1082", 1719, 100d       ));
Add(new ColorantConversion("PX1220", 1723, "PX1220", 1723, 100d       ));
Add(new ColorantConversion("PX1217", 1722, "PX1217", 1722, 100d       ));
Add(new ColorantConversion("PX1187", 1721, "PX1187", 1721, 100d       ));
Add(new ColorantConversion("PX1222", 1725, "PX1222", 1725, 100d       ));
Add(new ColorantConversion("PX1223", 1726, "PX1223", 1726, 100d       ));
Add(new ColorantConversion("PX1221", 1724, "PX1221", 1724, 100d       ));
Add(new ColorantConversion("PX1300", 1731, "PX1300", 1731, 100d       ));
Add(new ColorantConversion("PX1224", 1727, "PX1224", 1727, 100d       ));
Add(new ColorantConversion("PX1234", 1728, "PX1234", 1728, 100d       ));
Add(new ColorantConversion("PX1237", 1729, "PX1237", 1729, 100d       ));
Add(new ColorantConversion("PX1335", 1738, "PX1335", 1738, 100d       ));
Add(new ColorantConversion("PX1432", 1742, "PX1432", 1742, 100d       ));
Add(new ColorantConversion("PX1336", 1739, "PX1336", 1739, 100d       ));
Add(new ColorantConversion("PX1314", 1737, "PX1314", 1737, 100d       ));
Add(new ColorantConversion("PX1430", 1741, "PX1430", 1741, 100d       ));
Add(new ColorantConversion("PX1428", 1740, "PX1428", 1740, 100d       ));
Add(new ColorantConversion("PX1516", 1743, "PX1516", 1743, 100d       ));
Add(new ColorantConversion("PX1559", 1744, "PX1559", 1744, 100d       ));
Add(new ColorantConversion("PX1593", 1745, "PX1593", 1745, 100d       ));
Add(new ColorantConversion("PX1700", 1746, "PX1700", 1746, 100d       ));
Add(new ColorantConversion("PX1726", 1754, "PX1726", 1754, 100d       ));
Add(new ColorantConversion("PX2010", 1756, "PX2010", 1756, 100d       ));
Add(new ColorantConversion("PX2024", 1757, "PX2024", 1757, 100d       ));
Add(new ColorantConversion("PX2040", 1758, "PX2040", 1758, 100d       ));
Add(new ColorantConversion("PX5005", 1760, "PX5005", 1760, 100d       ));
Add(new ColorantConversion("PX2099", 1759, "PX2099", 1759, 100d       ));
Add(new ColorantConversion("PY0559", 1761, "PY0559", 1761, 100d       ));
Add(new ColorantConversion("PY0727", 1762, "PY0727", 1762, 100d       ));
Add(new ColorantConversion("PY1226", 1763, "PY1226", 1763, 100d       ));
Add(new ColorantConversion("PY1316", 1764, "PY1316", 1764, 100d       ));
Add(new ColorantConversion("PY1525", 1772, "PY1525", 1772, 100d       ));
Add(new ColorantConversion("PY1574", 1773, "PY1574", 1773, 100d       ));
Add(new ColorantConversion("PY1964", 1774, "PY1964", 1774, 100d       ));
// YB1160 appears before PY5018 and YB0307. Row order follows neither name nor number, which is why
// a new row can go anywhere without breaking a visible sequence here.
Add(new ColorantConversion("YB1160", 1777, "YB1160", 1777, 100d       ));
Add(new ColorantConversion("PY5018", 1775, "PY5018", 1775, 100d       ));
Add(new ColorantConversion("YB0307", 1776, "YB0307", 1776, 100d       ));
Add(new ColorantConversion("YB1326", 1778, "YB1326", 1778, 100d       ));
Add(new ColorantConversion("YC0224", 1780, "YC0224", 1780, 100d       ));
Add(new ColorantConversion("YC0687", 1781, "YC0687", 1781, 100d       ));
Add(new ColorantConversion("YC0053", 1779, "YC0053", 1779, 100d       ));
Add(new ColorantConversion("YC1001", 1790, "YC1001", 1790, 100d       ));
Add(new ColorantConversion("YC1511", 1791, "YC1511", 1791, 100d       ));
Add(new ColorantConversion("YC1550", 1792, "YC1550", 1792, 100d       ));
Add(new ColorantConversion("YG0157", 1794, "YG0157", 1794, 100d       ));
Add(new ColorantConversion("YC1991", 1793, "YC1991", 1793, 100d       ));
Add(new ColorantConversion("YG1097", 1796, "YG1097", 1796, 100d       ));
Add(new ColorantConversion("YG0436", 1795, "YG0436", 1795, 100d       ));
Add(new ColorantConversion("YG1452", 1797, "YG1452", 1797, 100d       ));
Add(new ColorantConversion("YQ0144", 1799, "YQ0144", 1799, 100d       ));
Add(new ColorantConversion("YQ0118", 1798, "YQ0118", 1798, 100d       ));
Add(new ColorantConversion("YQ0176", 1805, "YQ0176", 1805, 100d       ));
Add(new ColorantConversion("YQ1413", 1807, "YQ1413", 1807, 100d       ));
Add(new ColorantConversion("YQ1499", 1808, "YQ1499", 1808, 100d       ));
Add(new ColorantConversion("YR0101", 1809, "YR0101", 1809, 100d       ));
Add(new ColorantConversion("YR0129", 1810, "YR0129", 1810, 100d       ));
Add(new ColorantConversion("YR0150", 1811, "YR0150", 1811, 100d       ));
Add(new ColorantConversion("YR0175", 1812, "YR0175", 1812, 100d       ));
Add(new ColorantConversion("YR0573", 1818, "YR0573", 1818, 100d       ));
Add(new ColorantConversion("YR0392", 1814, "YR0392", 1814, 100d       ));
Add(new ColorantConversion("YR0371", 1813, "YR0371", 1813, 100d       ));
Add(new ColorantConversion("YR0464", 1815, "YR0464", 1815, 100d       ));
Add(new ColorantConversion("YR0639", 1823, "YR0639", 1823, 100d       ));
Add(new ColorantConversion("YR1434", 1825, "YR1434", 1825, 100d       ));
Add(new ColorantConversion("YR1161", 1824, "YR1161", 1824, 100d       ));
Add(new ColorantConversion("YR1510", 1826, "YR1510", 1826, 100d       ));
Add(new ColorantConversion("YV0047", 1829, "YV0047", 1829, 100d       ));
Add(new ColorantConversion("YR1934", 1828, "YR1934", 1828, 100d       ));
Add(new ColorantConversion("YR1543", 1827, "YR1543", 1827, 100d       ));
Add(new ColorantConversion("YV0616", 1831, "YV0616", 1831, 100d       ));
Add(new ColorantConversion("YY0137", 1832, "YY0137", 1832, 100d       ));
Add(new ColorantConversion("YV0177", 1830, "YV0177", 1830, 100d       ));
Add(new ColorantConversion("YY0530", 1842, "YY0530", 1842, 100d       ));
Add(new ColorantConversion("YY0204", 1840, "YY0204", 1840, 100d       ));
Add(new ColorantConversion("YY0335", 1841, "YY0335", 1841, 100d       ));
Add(new ColorantConversion("YY0703", 1843, "YY0703", 1843, 100d       ));
Add(new ColorantConversion("YY0710", 1844, "YY0710", 1844, 100d       ));
Add(new ColorantConversion("YY1271", 1846, "YY1271", 1846, 100d       ));
Add(new ColorantConversion("YY1073", 1845, "YY1073", 1845, 100d       ));
Add(new ColorantConversion("YY1563", 1847, "YY1563", 1847, 100d       ));
Add(new ColorantConversion("YY1912", 1848, "YY1912", 1848, 100d       ));
// From here a second run of rows begins, with numbers from 1855 upward, mixing prefixes already
// used above (ER, MA, EY and others). These rows bring new names and numbers but follow the same
// self-pairing and factor.
Add(new ColorantConversion("ER1006", 1855, "ER1006", 1855, 100d       ));
Add(new ColorantConversion("MA2116", 1859, "MA2116", 1859, 100d       ));
Add(new ColorantConversion("EY1161", 1857, "EY1161", 1857, 100d       ));
Add(new ColorantConversion("MA2151", 1860, "MA2151", 1860, 100d       ));
Add(new ColorantConversion("MA1322", 1858, "MA1322", 1858, 100d       ));
Add(new ColorantConversion("MA2160", 1862, "MA2160", 1862, 100d       ));
Add(new ColorantConversion("MA2155", 1861, "MA2155", 1861, 100d       ));
Add(new ColorantConversion("MA3063", 1869, "MA3063", 1869, 100d       ));
Add(new ColorantConversion("MA2172", 1863, "MA2172", 1863, 100d       ));
Add(new ColorantConversion("MA3039", 1865, "MA3039", 1865, 100d       ));
Add(new ColorantConversion("MA3038", 1864, "MA3038", 1864, 100d       ));
Add(new ColorantConversion("MA5005", 1875, "MA5005", 1875, 100d       ));
Add(new ColorantConversion("MA5066", 1877, "MA5066", 1877, 100d       ));
Add(new ColorantConversion("MA5046", 1876, "MA5046", 1876, 100d       ));
Add(new ColorantConversion("MB1168", 1880, "MB1168", 1880, 100d       ));
// MAMB01 breaks the two-letters-plus-four-digits pattern of most codes. It is passed on exactly
// like any other row, since nothing in this method parses or validates the name.
Add(new ColorantConversion("MAMB01", 1879, "MAMB01", 1879, 100d       ));
Add(new ColorantConversion("MA5090", 1878, "MA5090", 1878, 100d       ));
Add(new ColorantConversion("PB1246", 1884, "PB1246", 1884, 100d       ));
Add(new ColorantConversion("MB5041", 1882, "MB5041", 1882, 100d       ));
Add(new ColorantConversion("MB1246", 1881, "MB1246", 1881, 100d       ));
Add(new ColorantConversion("MX5038", 1883, "MX5038", 1883, 100d       ));
Add(new ColorantConversion("PN0541", 1893, "PN0541", 1893, 100d       ));
Add(new ColorantConversion("PT0081", 1894, "PT0081", 1894, 100d       ));
Add(new ColorantConversion("PT0129", 1896, "PT0129", 1896, 100d       ));
Add(new ColorantConversion("PT0117", 1895, "PT0117", 1895, 100d       ));
Add(new ColorantConversion("PT0442", 1897, "PT0442", 1897, 100d       ));
Add(new ColorantConversion("PT1354", 1899, "PT1354", 1899, 100d       ));
Add(new ColorantConversion("PT1145", 1898, "PT1145", 1898, 100d       ));
Add(new ColorantConversion("PT1665", 1901, "PT1665", 1901, 100d       ));
Add(new ColorantConversion("PT1921", 1902, "PT1921", 1902, 100d       ));
Add(new ColorantConversion("PT1466", 1900, "PT1466", 1900, 100d       ));
Add(new ColorantConversion("PV0105", 1907, "PV0105", 1907, 100d       ));
Add(new ColorantConversion("PX0183", 1911, "PX0183", 1911, 100d       ));
Add(new ColorantConversion("PX0229", 1913, "PX0229", 1913, 100d       ));
Add(new ColorantConversion("PX0214", 1912, "PX0214", 1912, 100d       ));
Add(new ColorantConversion("PX0264", 1914, "PX0264", 1914, 100d       ));
Add(new ColorantConversion("PX0447", 1915, "PX0447", 1915, 100d       ));
Add(new ColorantConversion("PX0515", 1916, "PX0515", 1916, 100d       ));
Add(new ColorantConversion("PX0573", 1921, "PX0573", 1921, 100d       ));
Add(new ColorantConversion("PX0564", 1917, "PX0564", 1917, 100d       ));
Add(new ColorantConversion("PX0566", 1918, "PX0566", 1918, 100d       ));
Add(new ColorantConversion("PX0572", 1919, "PX0572", 1919, 100d       ));
Add(new ColorantConversion("PX1184", 1930, "PX1184", 1930, 100d       ));
Add(new ColorantConversion("PX1127", 1928, "PX1127", 1928, 100d       ));
Add(new ColorantConversion("PX1174", 1929, "PX1174", 1929, 100d       ));
Add(new ColorantConversion("PX1299", 1932, "PX1299", 1932, 100d       ));
Add(new ColorantConversion("PX1218", 1931, "PX1218", 1931, 100d       ));
Add(new ColorantConversion("PX1396", 1933, "PX1396", 1933, 100d       ));
Add(new ColorantConversion("PX1735", 1934, "PX1735", 1934, 100d       ));
Add(new ColorantConversion("PX2030", 1935, "PX2030", 1935, 100d       ));
Add(new ColorantConversion("PX2039", 1936, "PX2039", 1936, 100d       ));
Add(new ColorantConversion("PX2042", 1937, "PX2042", 1937, 100d       ));
// The numbers 1944 and 1945 are split by three YB rows. When adding a row, check both columns
// across the whole list, because a name or number used twice would be accepted here without
// complaint.
Add(new ColorantConversion("PY0705", 1944, "PY0705", 1944, 100d       ));
Add(new ColorantConversion("YB0173", 1946, "YB0173", 1946, 100d       ));
Add(new ColorantConversion("YB0393", 1947, "YB0393", 1947, 100d       ));
Add(new ColorantConversion("YB1199", 1949, "YB1199", 1949, 100d       ));
Add(new ColorantConversion("PY1572", 1945, "PY1572", 1945, 100d       ));
Add(new ColorantConversion("YB0581", 1948, "YB0581", 1948, 100d       ));
Add(new ColorantConversion("YC0123", 1950, "YC0123", 1950, 100d       ));
Add(new ColorantConversion("YC0203", 1951, "YC0203", 1951, 100d       ));
Add(new ColorantConversion("YC1159", 1952, "YC1159", 1952, 100d       ));
Add(new ColorantConversion("YC1535", 1953, "YC1535", 1953, 100d       ));
Add(new ColorantConversion("YG0198", 1956, "YG0198", 1956, 100d       ));
Add(new ColorantConversion("YG0441", 1962, "YG0441", 1962, 100d       ));
Add(new ColorantConversion("YG1606", 1963, "YG1606", 1963, 100d       ));
Add(new ColorantConversion("YQ0315", 1964, "YQ0315", 1964, 100d       ));
Add(new ColorantConversion("YV0316", 1966, "YV0316", 1966, 100d       ));
Add(new ColorantConversion("YR0065", 1965, "YR0065", 1965, 100d       ));
Add(new ColorantConversion("YV1440", 1967, "YV1440", 1967, 100d       ));
Add(new ColorantConversion("YY0106", 1968, "YY0106", 1968, 100d       ));
Add(new ColorantConversion("YY1544", 1970, "YY1544", 1970, 100d       ));
Add(new ColorantConversion("YY0147", 1969, "YY0147", 1969, 100d       ));
Add(new ColorantConversion("YY2012", 1979, "YY2012", 1979, 100d       ));
// The last row uses the word Filler instead of a coded name and carries 1985, the largest number
// in the table. Like every other row it pairs with itself and has the value 100.
Add(new ColorantConversion("Filler", 1985, "Filler", 1985, 100d       ));
        }

        #region IConversionHandler
        /// <summary>
        /// Explicit interface implementation: these members are reachable only through an
        /// IConversionHandler reference, not through a variable typed as InterponComo. Each one
        /// returns the base member of the same name. If a base member's type stopped fitting the
        /// interface type, these lines would fail to compile, so a changed base signature shows up
        /// here first.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            // Returns the base MotherProduct value as it is. There is no caching or null check in
            // this getter, so a null from the base reaches the caller.
            get { return MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            // Same direct pass-through for DerivedProduct, with no conversion or check added.
            get { return DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            // Specification is never set anywhere in this class, so its value comes entirely from
            // the base.
            get { return Specification; }
        }

        DateTime IConversionHandler.DerivedCreationDate
        {
            // Returns the base value unchanged. This class supplies only the fixed date passed in
            // its constructor, so any link between that date and this property lives in the base.
            get { return DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            // The array is returned as the base gives it. This class never sets AdditionalToners,
            // so whatever it contains comes from the base.
            get { return AdditionalToners; }
        }

        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            // The imitation argument goes to the base Apply untouched, and its result comes back
            // untouched. Null handling and failure cases are whatever the base does; nothing is
            // caught or wrapped here.
            return Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            // Invert mirrors Apply at this level: same argument and return types, same direct
            // forwarding. Since every row pairs a colorant with itself, the table offers both
            // directions the same names and numbers.
            return Invert(imitation);
        }

        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            // The toner name string is passed through without trimming or case change. Any
            // matching against the names above, which are upper-case codes except Filler, happens
            // in the base on the string exactly as the caller wrote it.
            return ApplyAll(sourceTonerName);
        }

        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            // Forwards the target name the same way. Both name columns are equal in every row, so
            // each name in the table appears as a target exactly where it appears as a source.
            return InvertAll(targetTonerName);
        }

        List<IColorantConversion> IConversionHandler.GetAll()
        {
            // Passes the base result straight through. This wrapper neither filters nor sorts the
            // list, so its order and contents are whatever the base keeps.
            return GetAll();
        }

        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            // The compatibility answer is entirely the base's. This class adds no rule of its own,
            // such as a check on the product name or the value 300 given in its constructor.
            return IsCompatible(imitation);
        }
        #endregion
    }
}

/*
 * Registers the named code subsets of APCESB_585_587Family through a single override,
 * InitializeSubsets, which makes eleven successive base.DefineSubset calls. Six calls are tagged
 * PhysicalModel.Solids and five PhysicalModel.Effects. Each call passes a subset name, a literal
 * array of codes and two trailing codes. The arrays overlap heavily: B6T070, for example, appears
 * in every one of them. No fields are declared here, so all of the data reaches the base class
 * only through these calls.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    #region ProductInstance Family
    public sealed partial class APCESB_585_587Family : ProductFamily
    {

        /// <summary>
        /// Every call hands DefineSubset its arguments in the same order: the subset name, the
        /// member codes, the physical model and then two trailing codes. The second trailing code
        /// is null in the JEDA, TEDA and DGG Effects calls. No list is derived from another, so a
        /// code that should belong to several subsets has to be written into each array separately.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Every code in this SOLIDS array also appears in the EFFECTS array below. Adding a
            // code that belongs to both subsets therefore means editing both literals. Both
            // trailing codes, B6Z110 and B6T070, are members of this array.
            base.DefineSubset("SOLIDS", new string[] { "B6G163", "B6R040", "B6S204D", "B6Z054D", "B9238", "B6G036", "B6R810", "B6RB03", "B6B975", "B6R613", "B6R132", "B6B157", "B6G043", "B6G166", "B6R583", "B6R157", "B6B153", "B6Z110", "B6V058", "B6V077", "B6T070", "B6S047", "B6R256", "B6R570", "B6G528", "B6D127", "B6B160", "B6B155", "B6B189", "B6B257", "B6B177", "B6R284", "B6B306", "B6R192", "B6B283" }, PhysicalModel.Solids, "B6Z110", "B6T070");

            // EFFECTS mixes the SOLIDS codes with many further codes, mostly B6P and B6A entries.
            // Its trailing codes are the same as those of SOLIDS, and both occur in the array.
            base.DefineSubset("EFFECTS", new string[] { "B6G163", "B6R040", "B6S204D", "B6Z054D", "B9238", "B6P216", "B6P330", "B6P329", "B6P513", "B6P332", "B6P295", "B6G036", "B6R810", "B6RB03", "B6R138", "B6A565", "B6P280", "B6P744", "B6B975", "B6P921", "B6AD53", "B6A746", "B6P296", "B6P306", "B6P326", "B6P325", "B6P312", "B6P384", "B6P740", "B6P294", "B6P319", "B6R613", "B6G290", "B6A676", "B6R132", "B6P030", "B6P027", "B6P014", "B6A484", "B6B157", "B6G043", "B6A493", "B6G166", "B6R583", "B6R157", "B6A704", "B6A678", "B6P038", "B6P056", "B6P009", "B6P028", "B6P033", "B6P010", "B6A100", "B6B153", "B6A298", "B6A471", "B6A281", "B6A288", "B6A375", "B6A087", "B6A169", "B6A377", "B6A283", "B6A074", "B6A206", "C6S028A", "B6Z110", "B6V058", "B6V077", "B6T193", "B6T126", "B6T070", "B6S047", "B6R256", "B6R570", "B6R115", "B6G528", "B6G093", "B6G214", "B6D127", "B6D047", "B6B160", "B6B155", "B6B189", "B6B257", "B6B177", "B6R284", "B6B306", "B6A798", "B6A692", "B6A470", "B6R192", "B6A731", "B6A677", "B6P085", "B6P076", "B6P057", "B6P037", "B6P029", "B6P046", "B6P041", "B6P191", "B6P104", "B6P031", "B6P023", "B6A285", "B6A389", "B6A282", "B6A205", "B6B283", "B6A263" }, PhysicalModel.Effects, "B6Z110", "B6T070");

            #region DGG Solids
            // DGG Solids passes P50AE-BDG-1995 instead of B6Z110 as its first trailing code, and
            // that code is in the array. JEDA Solids and Class 57 Solids below are built from this
            // list: JEDA removes entries from it, and Class 57 adds one.
            base.DefineSubset("DGG Solids", new string[] { "B6R040", "P50AE-BDG-1995", "P50AE-ADG-2234", "P822AE-WDG-12356", "P822AE-WDG-60865", "P50AE-BDG-10151", "B6R613", "B6R854", "B6G043", "B6G166", "B6V058", "B6T193", "B6T070", "B6S047", "B6R456", "B6R367", "B6R297", "B6R570", "B6R115", "B6G528", "B6G169", "B6G093", "B6G214", "B6D127", "B6D047", "B6B160", "B6B155", "B6B189", "B6R284", "B6B283" }, PhysicalModel.Solids, "P50AE-BDG-1995", "B6T070");
            #endregion
            #region JEDA Solids
            // Compared with DGG Solids, this list drops P822AE-WDG-60865, B6R854 and B6D047 and
            // adds nothing. The trailing codes are the same as in DGG Solids.
            base.DefineSubset("JEDA Solids", new string[] { "B6R040", "P50AE-BDG-1995", "P50AE-ADG-2234", "P822AE-WDG-12356", "P50AE-BDG-10151", "B6R613", "B6G043", "B6G166", "B6V058", "B6T193", "B6T070", "B6S047", "B6R456", "B6R367", "B6R297", "B6R570", "B6R115", "B6G528", "B6G169", "B6G093", "B6G214", "B6D127", "B6B160", "B6B155", "B6B189", "B6R284", "B6B283" }, PhysicalModel.Solids, "P50AE-BDG-1995", "B6T070");
            #endregion
            #region TEDA Solids
            // Compared with JEDA Solids, TEDA Solids swaps P822AE-WDG-12356 for P822AE-WDG-60865
            // and adds B6B177. It is the only call whose second trailing code is neither B6T070
            // nor null; here it is P822AE-WDG-60865, which is in the array.
            base.DefineSubset("TEDA Solids", new string[] { "B6R040", "P50AE-BDG-1995", "P50AE-ADG-2234", "P822AE-WDG-60865", "P50AE-BDG-10151", "B6R613", "B6G043", "B6G166", "B6V058", "B6T193", "B6T070", "B6S047", "B6R456", "B6R367", "B6R297", "B6R570", "B6R115", "B6G528", "B6G169", "B6G093", "B6G214", "B6D127", "B6B160", "B6B155", "B6B189", "B6B177", "B6R284", "B6B283" }, PhysicalModel.Solids, "P50AE-BDG-1995", "P822AE-WDG-60865");
            #endregion
            #region Class 57 Solids
            // Holds exactly the DGG Solids codes plus B6B177. However, it passes the SOLIDS
            // trailing codes, B6Z110 and B6T070, rather than those of DGG Solids.
            base.DefineSubset("Class 57 Solids", new string[] { "B6R040", "P50AE-BDG-1995", "P50AE-ADG-2234", "P822AE-WDG-12356", "P822AE-WDG-60865", "P50AE-BDG-10151", "B6R613", "B6R854", "B6G043", "B6G166", "B6V058", "B6T193", "B6T070", "B6S047", "B6R456", "B6R367", "B6R297", "B6R570", "B6R115", "B6G528", "B6G169", "B6G093", "B6G214", "B6D127", "B6D047", "B6B160", "B6B155", "B6B189", "B6B177", "B6R284", "B6B283" }, PhysicalModel.Solids, "B6Z110", "B6T070");
            #endregion

            // Except for B9200, which appears in no other subset, every code here is also in
            // SOLIDS. The subset uses the Solids model and the same trailing codes as SOLIDS.
            base.DefineSubset("OFF WHITES", new string[] { "B6R040", "B6Z054D", "B9238", "B6R613", "B6R132", "B6G043", "B6G166", "B6Z110", "B6V058", "B6V077", "B6T070", "B6S047", "B6G528", "B6B160", "B9200" }, PhysicalModel.Solids, "B6Z110", "B6T070");

            #region CLass 57 EFFECTS
            // The entries ending in (D), along with codes such as 5A056 and 5AE12, appear in no
            // other subset. Removing them from this array therefore drops them from every subset.
            // The trailing codes match those of SOLIDS.
            base.DefineSubset("Class 57 EFFECTS", new string[] { "B6R040", "B6A565", "B6P744", "P20024828(D)", "P50AE-ADG-2234", "P20024829(D)", "P20024832(D)", "P20026063(D)", "P20024837(D)", "P20026045(D)", "P20024835(D)", "P20024782(D)", "P20024783(D)", "P20024834(D)", "P20024784(D)", "P822AE-WDG-12356", "P822AE-WDG-60865", "P20024833(D)", "P20025990(D)", "5A056", "5AE12", "5P838", "5P900", "5PA63", "5P442", "5PA59", "5P858", "5AB92", "5P768", "5P916", "5PA00", "5PA80", "5PA91", "5PA92", "5PA96", "5PB01", "B6A746", "P50AE-BDG-10151", "50AE-ZJS-1920", "5P915", "50AE-ZJS-1881", "50AE-ZJS-2343", "5PA35", "5PA86", "5PB07", "5PB18", "5PB20", "5PB22", "5PB23", "5PB24", "5PB25", "5PB27", "5PB28", "5PB34", "5PB35", "5PB37", "5PB39", "5PB40", "5PB44", "5PB45", "5PB46", "5PB47", "5PB50", "5PB19", "5PB49", "5PB21", "5PB26", "5PB38", "5PB48", "5PB51", "50AE-ZJS-1918", "50AE-ZJS-1919", "50AE-ZJS-2015", "50AE-ZJS-2016", "50AE-ZJS-2017", "50AE-ZJS-2024", "50AE-ZJS-2025", "50AE-ZJS-2189", "50AE-ZJS-2238", "50AE-ZJS-2249", "50AE-ZJS-2250", "5PB36", "50AE-ZJS-2259", "B6R613", "B6G043", "B6G166", "B6A704", "B6A074", "C6S028A", "B6Z110", "B6V058", "B6T193", "B6T070", "B6S047", "B6R456", "B6R367", "B6R297", "B6R570", "B6R115", "B6G528", "B6G169", "B6G093", "B6G214", "B6D127", "B6D047", "B6B160", "B6B155", "B6B189", "B6B177", "B6R284", "B6A798", "B6A692", "B6A731", "B6A677", "B6A285", "B6A389", "B6A384", "B6A282", "B6B283" }, PhysicalModel.Effects, "B6Z110", "B6T070");
            #endregion
            #region JEDA Effects
            // JEDA Effects passes null as its second trailing code, as the TEDA and DGG Effects
            // calls below also do; every other call passes a code there. Its first trailing code,
            // P50AE-BDG-1995, is in the array.
            base.DefineSubset("JEDA Effects", new string[] { "B6R040", "B6A565", "B6P744", "P50AE-BDG-1995", "P50AE-ADG-2234", "5P838", "5PA63", "5P442", "5PA59", "5P858", "5AB92", "5P768", "5P916", "5PA00", "5PA80", "5PA91", "5PA92", "5PA96", "5PB01", "B6A746", "P50AE-BDG-10151", "50AE-ZJS-1920", "5P915", "50AE-ZJS-1881", "50AE-ZJS-2343", "5PA35", "5PA86", "5PB07", "5PB18", "5PB20", "5PB22", "5PB23", "5PB24", "5PB25", "5PB27", "5PB28", "5PB34", "5PB35", "5PB37", "5PB39", "5PB40", "5PB44", "5PB45", "5PB46", "5PB47", "5PB50", "5PB19", "5PB49", "5PB21", "5PB26", "5PB38", "5PB48", "5PB51", "50AE-ZJS-2015", "50AE-ZJS-2017", "50AE-ZJS-2024", "50AE-ZJS-2249", "5PB36", "50AE-ZJS-2259", "B6R613", "B6G043", "B6G166", "B6A074", "C6S028A", "B6V058", "B6T193", "B6T070", "B6S047", "B6R456", "B6R367", "B6R297", "B6R570", "B6R115", "B6G528", "B6G169", "B6G093", "B6G214", "B6D127", "B6B160", "B6B155", "B6B189", "B6R284", "B6A798", "B6A692", "B6A731", "B6A677", "B6A285", "B6A389", "B6A384", "B6A282", "B6B283" }, PhysicalModel.Effects, "P50AE-BDG-1995", null);
            #endregion
            #region TEDA Effects
            // Compared with JEDA Effects, TEDA Effects includes P822AE-WDG-60865 and 5PA40 but
            // leaves out B6P744 and B6A746. It carries 5P744 in their place among its 5P codes.
            base.DefineSubset("TEDA Effects", new string[] { "B6R040", "B6A565", "P50AE-BDG-1995", "P50AE-ADG-2234", "P822AE-WDG-60865", "5AB92", "5P744", "5P768", "5P914", "5P916", "5PA00", "5PA80", "5PA91", "5PA92", "5PA96", "5PB01", "P50AE-BDG-10151", "50AE-ZJS-1920", "5P915", "50AE-ZJS-1881", "50AE-ZJS-2343", "5PA35", "5PA40", "5PA86", "5PB07", "5PB18", "5PB20", "5PB22", "5PB23", "5PB24", "5PB25", "5PB27", "5PB28", "5PB34", "5PB35", "5PB37", "5PB39", "5PB40", "5PB44", "5PB45", "5PB46", "5PB47", "5PB50", "5PB19", "5PB49", "5PB21", "5PB26", "5PB38", "5PB48", "5PB51", "50AE-ZJS-2015", "50AE-ZJS-2017", "50AE-ZJS-2024", "50AE-ZJS-2249", "5PB36", "50AE-ZJS-2259", "B6R613", "B6G043", "B6G166", "B6A074", "C6S028A", "B6V058", "B6T193", "B6T070", "B6S047", "B6R456", "B6R367", "B6R297", "B6R570", "B6R115", "B6G528", "B6G169", "B6G093", "B6G214", "B6D127", "B6B160", "B6B155", "B6B189", "B6B177", "B6R284", "B6A285", "B6A389", "B6A384", "B6A282", "B6B283" }, PhysicalModel.Effects, "P50AE-BDG-1995", null);
            #endregion
            #region DGG Effects
            // Like DGG Solids, DGG Effects holds both P822AE-WDG-12356 and P822AE-WDG-60865. It
            // shares the P50AE-BDG-1995 and null trailing codes of the other two Effects subsets
            // above.
            base.DefineSubset("DGG Effects", new string[] { "B6R040", "B6A565", "P50AE-BDG-1995", "P50AE-ADG-2234", "P822AE-WDG-12356", "P822AE-WDG-60865", "5P900", "5PA63", "5P442", "5PA59", "5P858", "5AB92", "5P744", "5P768", "5P914", "5P916", "5PA00", "5PA80", "5PA91", "5PA92", "5PA96", "5PB01", "P50AE-BDG-10151", "50AE-ZJS-1920", "5P915", "50AE-ZJS-1881", "50AE-ZJS-2343", "5PA35", "5PA40", "5PA86", "5PB07", "5PB18", "5PB20", "5PB22", "5PB23", "5PB24", "5PB25", "5PB27", "5PB28", "5PB34", "5PB35", "5PB37", "5PB39", "5PB40", "5PB44", "5PB45", "5PB46", "5PB47", "5PB50", "5PB19", "5PB49", "5PB21", "5PB26", "5PB38", "5PB48", "5PB51", "50AE-ZJS-2015", "50AE-ZJS-2017", "50AE-ZJS-2024", "50AE-ZJS-2249", "5PB36", "50AE-ZJS-2259", "B6R613", "B6G043", "B6G166", "B6A074", "C6S028A", "B6V058", "B6T193", "B6T070", "B6S047", "B6R456", "B6R367", "B6R297", "B6R570", "B6R115", "B6G528", "B6G169", "B6G093", "B6G214", "B6D127", "B6D047", "B6B160", "B6B155", "B6B189", "B6R284", "B6A285", "B6A389", "B6A384", "B6B283" }, PhysicalModel.Effects, "P50AE-BDG-1995", null);
            #endregion
        }
    }
    #endregion
}

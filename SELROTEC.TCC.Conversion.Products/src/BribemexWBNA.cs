/*
 * Converts paint formulas and primer codes between two product lines in both directions, using a
 * colorant table, a binder handler and a primer lookup. Going forward, each layer of an imitation
 * goes through the inherited table step, then the binder handler, then Normalize. Going back, the
 * binder handler's Invert runs before the table's Invert, so the two steps are undone in the
 * reverse of the order they were applied. Only the second layer is checked for null and skipped
 * when absent. Primer codes are mapped through a case-insensitive table going forward, while going
 * back keeps only codes starting with "CBP" and blanks the rest.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
  /// <summary>
  /// Converts between the Bribemex WB NA and Autowave MM lines. The colorant table, binder handler
  /// and primer table each carry part of the conversion, and each is used in both directions.
  /// </summary>
  public class BribemexWBNA : ColorStrengthConversion, IConversionHandler
  {
    /// <summary>
    /// One binder handler instance serves both directions for the life of this converter.
    /// ApplyFormula calls its Apply after the table step, and InvertFormula calls its Invert before
    /// the table step.
    /// </summary>
    private readonly BinderHandlerBase binderhandler = new BinderHandlers.BribemexWBNA();

    /// <summary>
    /// Passes no extra colorant list, where DaltelorWB passes its 666 binder entry. Any special
    /// treatment of a binder colorant here comes only from the binder handler.
    /// </summary>
    public BribemexWBNA()
      :
        base(new ProductEntry("Bribemex WB NA", 47), new ProductEntry("Autowave MM", 18), new DateTime(2009, 4, 9), null)
    {
    }

    /// <summary>
    /// Fills the colorant table that base.Apply and base.Invert use. Each Add registers one entry
    /// pairing a Bribemex name and number with an Autowave name and number, with a factor as the
    /// last argument. Source and target numbers often differ, as with "666" at 44 against "02" at
    /// 1, so both name and number come from the entry. Here "666" is an ordinary table entry and is
    /// converted like any other colorant, whereas DaltelorWB removes it before looking colorants
    /// up.
    /// </summary>
    protected override void InitializeConversionFactors()
    {
      Add(new ColorantConversion("666", 44, "02", 1, 95));
      Add(new ColorantConversion("777", 45, "03", 2, 91));
      Add(new ColorantConversion("00", 30, "11", 4, 91));
      Add(new ColorantConversion("101", 31, "12", 5, 91));
      Add(new ColorantConversion("599", 57, "131", 59, 91));
      Add(new ColorantConversion("098", 65, "14", 6, 91));
      // The "888" entries map to the "190CH" and "19xM" codes and, like the "666" entry, use 95 as
      // their last argument.
      Add(new ColorantConversion("888YA", 88, "190CH", 41, 95));
      Add(new ColorantConversion("888DF", 85, "190M", 49, 95));
      Add(new ColorantConversion("334ZA", 60, "190P", 7, 91));
      Add(new ColorantConversion("888DC", 84, "191M", 51, 95));
      Add(new ColorantConversion("888C", 82, "192M", 44, 95));
      Add(new ColorantConversion("334GA", 51, "192P", 8, 91));
      Add(new ColorantConversion("888CC", 83, "193M", 47, 95));
      Add(new ColorantConversion("334GB", 52, "193P", 9, 91));
      Add(new ColorantConversion("888EC", 86, "194M", 53, 95));
      Add(new ColorantConversion("334RA", 53, "194P", 10, 91));
      Add(new ColorantConversion("888MS", 87, "195M", 57, 95));
      Add(new ColorantConversion("334RB", 54, "195P", 11, 91));
      Add(new ColorantConversion("334RC", 64, "196P", 12, 91));
      Add(new ColorantConversion("332GB", 61, "197P", 13, 91));
      Add(new ColorantConversion("332YA", 62, "198P", 14, 91));
      Add(new ColorantConversion("334RE", 1331, "200P", 1336, 91));
      Add(new ColorantConversion("744", 34, "22", 16, 91));
      Add(new ColorantConversion("400", 35, "23", 17, 91));
      Add(new ColorantConversion("245", 94, "25", 68, 91));
      Add(new ColorantConversion("247", 1018, "27", 1025, 100));
      Add(new ColorantConversion("332SA", 63, "291P", 66, 100));
      Add(new ColorantConversion("334PR", 90, "295P", 58, 91));
      Add(new ColorantConversion("356", 95, "30", 69, 91));
      // In the 337/307, 338/308 and 339/309 groups the letter suffix is the same on both sides and
      // every entry uses 100 as its last argument. A new entry in one of these groups can follow
      // that pattern.
      Add(new ColorantConversion("337BA", 102, "307BA", 98, 100));
      Add(new ColorantConversion("337BB", 101, "307BB", 97, 100));
      Add(new ColorantConversion("337GA", 100, "307GA", 96, 100));
      Add(new ColorantConversion("337RA", 97, "307RA", 95, 100));
      Add(new ColorantConversion("337RB", 103, "307RB", 99, 100));
      Add(new ColorantConversion("337WA", 98, "307WA", 94, 100));
      Add(new ColorantConversion("337YA", 99, "307YA", 93, 100));
      Add(new ColorantConversion("338NA", 119, "308NA", 86, 100));
      Add(new ColorantConversion("338NB", 120, "308NB", 88, 100));
      Add(new ColorantConversion("338NC", 117, "308NC", 83, 100));
      Add(new ColorantConversion("338ND", 597, "308ND", 600, 100));
      Add(new ColorantConversion("338NF", 118, "308NF", 85, 100));
      Add(new ColorantConversion("338NM", 121, "308NM", 87, 100));
      Add(new ColorantConversion("338NS", 125, "308NS", 91, 100));
      Add(new ColorantConversion("338SA", 105, "308SA", 100, 100));
      Add(new ColorantConversion("339NA", 110, "309NA", 77, 100));
      Add(new ColorantConversion("339NB", 111, "309NB", 78, 100));
      Add(new ColorantConversion("339NC", 112, "309NC", 80, 100));
      Add(new ColorantConversion("339ND", 113, "309ND", 81, 100));
      Add(new ColorantConversion("339NE", 114, "309NE", 90, 100));
      Add(new ColorantConversion("339NF", 115, "309NF", 82, 100));
      Add(new ColorantConversion("339NG", 116, "309NG", 79, 100));
      Add(new ColorantConversion("339NH", 122, "309NH", 84, 100));
      Add(new ColorantConversion("339NJ", 124, "309NJ", 89, 100));
      Add(new ColorantConversion("360", 20, "34", 19, 91));
      Add(new ColorantConversion("355", 108, "36", 73, 91));
      Add(new ColorantConversion("952", 19, "37", 20, 91));
      Add(new ColorantConversion("575", 8, "41", 21, 91));
      Add(new ColorantConversion("980", 9, "46", 24, 91));
      Add(new ColorantConversion("342", 6, "48", 22, 91));
      Add(new ColorantConversion("534", 7, "49", 23, 91));
      Add(new ColorantConversion("732", 33, "52", 26, 91));
      Add(new ColorantConversion("267", 75, "53", 27, 91));
      Add(new ColorantConversion("379", 46, "54", 28, 91));
      Add(new ColorantConversion("577", 32, "55", 25, 91));
      Add(new ColorantConversion("266", 123, "56", 101, 99));
      Add(new ColorantConversion("296", 71, "61", 29, 91));
      Add(new ColorantConversion("335", 17, "62", 60, 91));
      Add(new ColorantConversion("361", 12, "63", 30, 91));
      Add(new ColorantConversion("558", 14, "65", 31, 91));
      Add(new ColorantConversion("973", 58, "66", 72, 91));
      Add(new ColorantConversion("974", 96, "67", 70, 91));
      Add(new ColorantConversion("568", 21, "72", 34, 91));
      Add(new ColorantConversion("579", 13, "73", 35, 91));
      Add(new ColorantConversion("254", 93, "76", 65, 91));
      Add(new ColorantConversion("527", 68, "81", 36, 91));
      Add(new ColorantConversion("537", 69, "82", 37, 91));
      Add(new ColorantConversion("971", 11, "84", 39, 91));
      Add(new ColorantConversion("350", 109, "85", 74, 91));
      Add(new ColorantConversion("954", 70, "86", 40, 91));
      Add(new ColorantConversion("1001", 106, "9001", 75, 100));
      Add(new ColorantConversion("1002", 107, "9002", 76, 100));
      Add(new ColorantConversion("333P", 36, "90P", 42, 91));
      Add(new ColorantConversion("332XG", 78, "90X", 62, 100));
      Add(new ColorantConversion("333PB", 37, "91P", 43, 91));
      Add(new ColorantConversion("332XS", 79, "91X", 64, 100));
      Add(new ColorantConversion("333PG", 38, "92P", 45, 91));
      Add(new ColorantConversion("334XR", 81, "92X", 63, 100));
      Add(new ColorantConversion("333PR", 39, "93P", 46, 91));
      Add(new ColorantConversion("334XC", 80, "93X", 67, 100));
      Add(new ColorantConversion("332BA", 40, "94P", 48, 91));
      Add(new ColorantConversion("332XB", 91, "94X", 61, 100));
      Add(new ColorantConversion("332GA", 41, "95P", 50, 91));
      Add(new ColorantConversion("332VA", 42, "96P", 52, 91));
      Add(new ColorantConversion("332RA", 50, "97P", 54, 91));
      Add(new ColorantConversion("334WA", 55, "98P", 55, 91));
      Add(new ColorantConversion("334WB", 56, "99P", 56, 91));
      Add(new ColorantConversion("LP-ADD", 127, "RM-ADD", 102, 100));
    }

    /// <summary>
    /// Works on the imitation passed by reference and edits its formulas in place through
    /// ApplyFormula; no new imitation is assigned. The first layer is converted without a null
    /// check.
    /// </summary>
    protected override void ApplyConversion(ref Imitation imitation)
    {
      ApplyFormula(imitation.FirstLayerFormula);

      // A single-layer imitation has no second formula, and skipping it leaves the null in place.
      if (imitation.SecondLayerFormula != null)
      {
        ApplyFormula(imitation.SecondLayerFormula);
      }
    }

    /// <summary>
    /// Mirrors ApplyConversion for the opposite direction and again leaves a null second layer
    /// untouched.
    /// </summary>
    protected override void InvertConversion(ref Imitation imitation)
    {
      InvertFormula(imitation.FirstLayerFormula);

      if (imitation.SecondLayerFormula != null)
      {
        InvertFormula(imitation.SecondLayerFormula);
      }
    }

    /// <summary>
    /// The order matters. The table step runs first, so the binder handler works on the table's
    /// output, and Normalize with 1.0 runs last so it sees the result of both.
    /// </summary>
    private void ApplyFormula(Formula formula)
    {
      base.Apply(formula);
      binderhandler.Apply(formula);
      Normalize(formula, 1.0);
    }

    /// <summary>
    /// This is the reverse of ApplyFormula. The binder handler undoes its change while the formula
    /// is still in the form its Apply produced, and only then does base.Invert map colorants back.
    /// Normalize again comes last.
    /// </summary>
    private void InvertFormula(Formula formula)
    {
      binderhandler.Invert(formula);
      base.Invert(formula);
      Normalize(formula, 1.0);
    }

    #region Primer

    /// <summary>
    /// Maps the imitation's primer code to the target line's code through
    /// PrimerCodeConversion.Convert. Codes not in the table come back unchanged.
    /// </summary>
    protected override string ApplyPrimer(Imitation imitation)
    {
      return PrimerCodeConversion.Convert(imitation.PrimerCode);
    }

    /// <summary>
    /// Going back cannot recover a specific code, because several source codes share each target
    /// value. PrimerCodeConversion.Invert therefore only keeps codes that already start with the
    /// source prefix.
    /// </summary>
    protected override string InvertPrimer(Imitation imitation)
    {
      return PrimerCodeConversion.Invert(imitation.PrimerCode);
    }

    /// <summary>
    /// Holds the one-way primer table and the two static lookups. It has no state beyond the
    /// read-only dictionary, which is built before first use.
    /// </summary>
    private static class PrimerCodeConversion
    {
      public static string Convert(string primercode)
      {
        // Null and empty input are returned as given, so a missing primer stays missing instead of
        // being matched.
        if (primercode == null || string.IsNullOrEmpty(primercode)) return primercode;

        // Scans every pair instead of indexing the dictionary. The dictionary uses the default
        // case-sensitive comparer, but matching here ignores case, so "cbp013" still returns
        // "G---ADV".
        foreach (var data in PrimerConversionData)
        {
          if (data.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase))
          {
            return data.Value;
          }
        }

        // No key matched, for example "CBP999" or a code already in target form such as "W---ADV",
        // so the input is passed through untouched.
        return primercode;
      }


      /// <summary>
      /// Does not consult the table. Null stays null, and a code starting with "CBP" in any letter
      /// case is returned as it is. Everything else becomes string.Empty, including the empty
      /// string and every table value such as "W/G-ADV".
      /// </summary>
      public static string Invert(string primercode)
      {
        return primercode == null || primercode.StartsWith("CBP", StringComparison.InvariantCultureIgnoreCase) ? primercode : string.Empty;
      }

      /// <summary>
      /// Keys are "CBP" followed by three digits. Each value is one of five target codes, and each
      /// value is shared by many keys, which is why only the forward direction uses this table.
      /// Convert matches keys ignoring case.
      /// </summary>
      private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
                                                                              {
                                                                                {"CBP001", "W---ADV"},
                                                                                {"CBP002", "W---ADV"},
                                                                                {"CBP003", "W---ADV"},
                                                                                {"CBP004", "W---ADV"},
                                                                                {"CBP005", "W/G-ADV"},
                                                                                {"CBP006", "W/G-ADV"},
                                                                                {"CBP007", "W/G-ADV"},
                                                                                {"CBP008", "W---ADV"},
                                                                                {"CBP009", "W/G-ADV"},
                                                                                {"CBP010", "W/G-ADV"},
                                                                                {"CBP011", "W/G-ADV"},
                                                                                {"CBP012", "W/G-ADV"},
                                                                                {"CBP013", "G---ADV"},
                                                                                {"CBP014", "W/G-ADV"},
                                                                                {"CBP015", "G---ADV"},
                                                                                {"CBP016", "B---ADV"},
                                                                                {"CBP017", "B---ADV"},
                                                                                {"CBP018", "B---ADV"},
                                                                                {"CBP019", "G---ADV"},
                                                                                {"CBP020", "B---ADV"},
                                                                                {"CBP021", "B---ADV"},
                                                                                {"CBP022", "W---ADV"},
                                                                                {"CBP023", "W---ADV"},
                                                                                {"CBP024", "W---ADV"},
                                                                                {"CBP025", "W---ADV"},
                                                                                {"CBP026", "W/G-ADV"},
                                                                                {"CBP027", "G---ADV"},
                                                                                {"CBP028", "G---ADV"},
                                                                                {"CBP029", "G---ADV"},
                                                                                {"CBP030", "G---ADV"},
                                                                                {"CBP031", "G---ADV"},
                                                                                {"CBP032", "G/B-ADV"},
                                                                                {"CBP033", "B---ADV"},
                                                                                {"CBP034", "B---ADV"},
                                                                                {"CBP035", "B---ADV"},
                                                                                {"CBP036", "B---ADV"},
                                                                                {"CBP037", "G---ADV"},
                                                                                {"CBP038", "G---ADV"},
                                                                                {"CBP039", "G---ADV"},
                                                                                {"CBP040", "W/G-ADV"},
                                                                                {"CBP041", "G/B-ADV"},
                                                                                {"CBP042", "G---ADV"},
                                                                                {"CBP043", "G/B-ADV"},
                                                                                {"CBP044", "G---ADV"},
                                                                                {"CBP045", "W/G-ADV"},
                                                                                {"CBP046", "W/G-ADV"},
                                                                                {"CBP047", "G---ADV"},
                                                                                {"CBP048", "G---ADV"},
                                                                                {"CBP049", "G/B-ADV"},
                                                                                {"CBP050", "B---ADV"},
                                                                                {"CBP051", "B---ADV"},
                                                                                {"CBP052", "B---ADV"},
                                                                                {"CBP053", "B---ADV"},
                                                                                {"CBP054", "G---ADV"},
                                                                                {"CBP055", "W/G-ADV"},
                                                                                {"CBP056", "W/G-ADV"},
                                                                                {"CBP057", "G---ADV"},
                                                                                {"CBP058", "G/B-ADV"},
                                                                                {"CBP059", "B---ADV"},
                                                                                {"CBP060", "B---ADV"},
                                                                                {"CBP301", "G---ADV"},
                                                                                {"CBP302", "G---ADV"},
                                                                                {"CBP303", "W/G-ADV"},
                                                                              };
    }

    #endregion
  }
}

/*
 * Converts formulas between the two lines in both directions with explicit loops and recomputes
 * the binder share each time. Going forward, each colorant is renamed to its target code and
 * divided by factor/100. The binder that each concentration no longer carries is summed, with four
 * extra units per unit of a metallic. Everything is then rescaled so that the colorants plus an
 * added W000 sum to 1. Going back, W000 is dropped, each colorant is multiplied by factor/100, and
 * the leftover share becomes 666. Both directions throw ConversionException unless the result sums
 * to 1 within 1e-6.
 */
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
  /// <summary>
  /// Converts between Daltelor Waterbase and Autowave MM. The binder is recomputed explicitly here:
  /// W000 on the Autowave side and 666 on the Daltelor side.
  /// </summary>
  public sealed class DaltelorWB : ColorStrengthConversion, IConversionHandler
  {
    /// <summary>
    /// A fixed extra binder share. Going forward, every colorant is further divided by 1.1 and W000
    /// receives an extra 0.1/1.1, about 0.0909. Going back, the second coat's binder estimate
    /// includes the same 0.0909.
    /// </summary>
    private const double binderConcentration = 0.1;

    /// <summary>
    /// W000 is removed at the start of InvertFormula without its value being read; the binder share
    /// is recomputed from the colorants instead.
    /// </summary>
    private static readonly ColorantEntry W000 = new ColorantEntry("W000", 44);

    /// <summary>
    /// 666 has no entry in the colorant table, so both directions take it out or put it back
    /// outside the table lookups.
    /// </summary>
    private static readonly ColorantEntry Binder666 = new ColorantEntry("666", 44);

    /// <summary>
    /// These are the Autowave names of the "888" colorants. A name in this list, compared after
    /// ToUpper, adds 4 to that colorant's binder multiplier in both directions.
    /// </summary>
    private static readonly List<string> Metallics = new List<string>
    {
      "W801",
      "W802",
      "W803",
      "W804",
      "W805",
      "W806",
      "W841"
    };

    public DaltelorWB()
      :
        base(new ProductEntry("Daltelor Waterbase", 44), new ProductEntry("Autowave MM", 18), new DateTime(2011, 1, 14), new ColorantEntry[] { new ColorantEntry("666", 44) })
    {
    }

    /// <summary>
    /// Factors act as percentages in both loops: 142.6 means the source concentration is 1.426
    /// times the target concentration.
    /// </summary>
    protected override void InitializeConversionFactors()
    {
      Add(new ColorantConversion("777", 45, "W001", 45, 142.6f));
      Add(new ColorantConversion("00", 30, "W100", 30, 100));
      Add(new ColorantConversion("098", 65, "W101", 65, 110.9f));
      Add(new ColorantConversion("101", 31, "W102", 31, 142.6f));
      Add(new ColorantConversion("245", 94, "W144", 94, 95.1f));
      Add(new ColorantConversion("400", 35, "W145", 35, 153.5));
      Add(new ColorantConversion("247", 1018, "W147", 1021, 100));
      Add(new ColorantConversion("744", 34, "W160", 34, 142.6f));
      Add(new ColorantConversion("527", 68, "W221", 68, 110.9f));
      Add(new ColorantConversion("356", 95, "W230", 95, 110.9f));
      Add(new ColorantConversion("568", 21, "W233", 21, 124.8f));
      Add(new ColorantConversion("599", 57, "W234", 57, 153.5));
      Add(new ColorantConversion("254", 93, "W235", 93, 117.4f));
      Add(new ColorantConversion("355", 108, "W236", 97, 111.3f));
      Add(new ColorantConversion("360", 20, "W239", 20, 133.1f));
      Add(new ColorantConversion("952", 19, "W322", 19, 153.5));
      Add(new ColorantConversion("361", 12, "W346", 12, 142.6f));
      Add(new ColorantConversion("974", 96, "W432", 96, 95.1f));
      Add(new ColorantConversion("558", 14, "W434", 14, 142.6f));
      Add(new ColorantConversion("296", 71, "W435", 71, 100));
      Add(new ColorantConversion("579", 13, "W436", 13, 133.1f));
      Add(new ColorantConversion("266", 123, "W451", 99, 100));
      Add(new ColorantConversion("267", 75, "W452", 75, 100));
      Add(new ColorantConversion("335", 17, "W459", 17, 100));
      Add(new ColorantConversion("577", 32, "W545", 32, 133.1f));
      Add(new ColorantConversion("732", 33, "W565", 33, 142.6f));
      Add(new ColorantConversion("342", 6, "W622", 6, 142.6f));
      Add(new ColorantConversion("575", 8, "W651", 8, 124.8));
      Add(new ColorantConversion("980", 9, "W653", 9, 117.4f));
      Add(new ColorantConversion("379", 46, "W658", 46, 142.6f));
      Add(new ColorantConversion("534", 7, "W676", 7, 142.6f));
      Add(new ColorantConversion("537", 69, "W723", 69, 117.4f));
      Add(new ColorantConversion("954", 70, "W725", 70, 100));
      Add(new ColorantConversion("350", 109, "W727", 98, 100));
      Add(new ColorantConversion("971", 11, "W766", 11, 142.6f));
      Add(new ColorantConversion("888C", 82, "W801", 82, 100));
      Add(new ColorantConversion("888MS", 87, "W802", 87, 100));
      Add(new ColorantConversion("888DF", 85, "W803", 85, 88.3f));
      Add(new ColorantConversion("888DC", 84, "W804", 84, 96.2f));
      Add(new ColorantConversion("888CC", 83, "W805", 83, 100));
      Add(new ColorantConversion("888EC", 86, "W806", 86, 100));
      Add(new ColorantConversion("888YA", 88, "W841", 88, 100));
      Add(new ColorantConversion("333P", 36, "W900", 36, 142.6f));
      Add(new ColorantConversion("334WA", 55, "W901", 55, 142.6f));
      Add(new ColorantConversion("334WB", 56, "W902", 56, 142.6f));
      Add(new ColorantConversion("332XS", 79, "W903", 79, 142.6f));
      Add(new ColorantConversion("334ZA", 60, "W914", 60, 142.6f));
      Add(new ColorantConversion("334PR", 90, "W920", 90, 142.6f));
      Add(new ColorantConversion("332RA", 50, "W923", 50, 142.6f));
      Add(new ColorantConversion("334XR", 81, "W924", 81, 142.6f));
      Add(new ColorantConversion("332SA", 63, "W925", 63, 142.6f));
      Add(new ColorantConversion("333PR", 39, "W927", 39, 142.6f));
      Add(new ColorantConversion("334RB", 54, "W932", 54, 142.6f));
      Add(new ColorantConversion("334RA", 53, "W933", 53, 142.6f));
      Add(new ColorantConversion("332YA", 62, "W942", 62, 142.6f));
      Add(new ColorantConversion("333PG", 38, "W943", 38, 142.6f));
      Add(new ColorantConversion("332XG", 78, "W947", 78, 142.6f));
      Add(new ColorantConversion("334RE", 1331, "W952", 1342, 142.6f));
      Add(new ColorantConversion("334RC", 64, "W953", 64, 142.6f));
      Add(new ColorantConversion("334GA", 51, "W954", 51, 142.6f));
      Add(new ColorantConversion("334GB", 52, "W955", 52, 142.6f));
      Add(new ColorantConversion("332GA", 41, "W956", 41, 142.6f));
      Add(new ColorantConversion("332GB", 61, "W957", 61, 142.6f));
      Add(new ColorantConversion("332BA", 40, "W966", 40, 142.6f));
      Add(new ColorantConversion("332XB", 91, "W968", 91, 142.6f));
      Add(new ColorantConversion("333PB", 37, "W969", 37, 142.6f));
      Add(new ColorantConversion("332VA", 42, "W977", 42, 142.6f));
    }

    protected override void ApplyConversion(ref Imitation imitation)
    {
      ApplyFormula(imitation.FirstLayerFormula, false);
      if (imitation.SecondLayerFormula != null)
      {
        ApplyFormula(imitation.SecondLayerFormula, true);
      }
    }

    private void ApplyFormula(Formula formula, bool isSecondCoat)
    {
      var sum = 0d;
      // Only the second coat carries its 666 share forward into the binder; in the first coat any
      // 666 is discarded. The share must be read here, before the Remove call.
      var binderconc = (isSecondCoat && formula.ColorantExists(Binder666.Name)) ? formula.Concentration(Binder666.Name) : 0;
      formula.Remove(Binder666.Name);

      foreach (IFormulaColorant colorant in formula.Colorants)
      {
        IColorantConversion conversion = FindBySource(colorant);
        colorant.ColorantName = conversion.TargetColorant.Name;
        colorant.ColorantNumber = conversion.TargetColorant.Number;
        colorant.Concentration = 100.0 * colorant.Concentration / conversion.ConversionFactor;
        // This check runs after renaming, because Metallics holds target names.
        var additionconstant = Metallics.Contains(colorant.ColorantName.ToUpper()) ? 4 : 0;
        sum += colorant.Concentration;
        // For a non-metallic colorant, this term plus the new concentration equals the old
        // concentration, so binderconc + sum is the original total. For example, "101" at 1.0
        // becomes W102 at 100/142.6 ≈ 0.7013 and adds 0.7013 × 0.426 ≈ 0.2987.
        binderconc += colorant.Concentration * ((conversion.ConversionFactor / 100.0) - 1 + additionconstant);
      }

      var newtotalsum = 0d;
      foreach (IFormulaColorant colorant in formula.Colorants)
      { 
        // In the example, 0.7013 / ((0.2987 + 0.7013) × 1.1) ≈ 0.6375.
        colorant.Concentration /= ((binderconc + sum) * (1 + binderConcentration));
        newtotalsum += colorant.Concentration;
      }

      // In the example, 0.2987/1.1 + 0.1/1.1 ≈ 0.3625, which gives a total of 1. In general, with
      // D = (binderconc + sum) × 1.1, the colorants give sum/D and the binder gives binderconc/D +
      // 0.1/1.1, and these add to 1.
      var newbinderaddition = binderconc / ((binderconc + sum) * (1 + binderConcentration)) + binderConcentration / (1 + binderConcentration);
      formula.AddColorant(W000.Name, W000.Number, newbinderaddition, 0);

      newtotalsum += newbinderaddition;

      if (Math.Abs(1 - newtotalsum) > 1e-6)
      {
        throw new ConversionException("Conversion error, new sum not equal to 1");
      }
    }
    protected override void InvertConversion(ref Imitation imitation)
    {
      InvertFormula(imitation.FirstLayerFormula, false);

      if (imitation.SecondLayerFormula != null)
      {
        InvertFormula(imitation.SecondLayerFormula, true);
      }
    }

    private void InvertFormula(Formula formula, bool isSecondCoat)
    {
      var sum = 0d;
      var total_base = 0d;
      var binder = 0d;
      var old_base = 0d;

      formula.Remove(W000.Name);

      foreach (IFormulaColorant colorant in formula.Colorants)
      {
        // This check runs before renaming, while the name is still the Autowave name that the list
        // holds.
        var additionconstant = Metallics.Contains(colorant.ColorantName.ToUpper()) ? 4 : 0;
        IColorantConversion conversion = FindByTargetName(colorant.ColorantName);
        binder += colorant.Concentration*((conversion.ConversionFactor/100.0) - 1 + additionconstant);
        old_base += colorant.Concentration;
        colorant.ColorantName = conversion.SourceColorant.Name;
        colorant.ColorantNumber = conversion.SourceColorant.Number;
        // In the example, W102 at 0.6375 becomes "101" at 142.6 × 0.6375 / 100 ≈ 0.9091.
        colorant.Concentration = conversion.ConversionFactor*colorant.Concentration/100.0;
        sum += colorant.Concentration;
        total_base += colorant.Concentration * additionconstant;
      }

      // For the second coat, the 666 share is whatever a unit-sum formula leaves after the
      // recomputed binder, including the fixed 0.1/1.1, and the target-side colorant total.
      if(isSecondCoat)
      {
        binder += binderConcentration / (1 + binderConcentration);
        total_base = 1 - binder - old_base;
      }

      var newtotalsum = 0d;
      foreach (IFormulaColorant colorant in formula.Colorants)
      {
        colorant.Concentration /= (total_base + sum);
        newtotalsum += colorant.Concentration;
      }

      // In a first coat with no metallics, total_base is 0. The example therefore ends as "101" at
      // 1.0 and no 666 is added.
      var binderconcentration = (total_base / (total_base + sum));
      if(binderconcentration > 1e-6 )
        formula.AddColorant(Binder666.Name, Binder666.Number, binderconcentration, 0);

      newtotalsum += binderconcentration;

      if(Math.Abs(1 - newtotalsum) > 1e-6)
        throw new ConversionException("Conversion error, new sum not equal to 1");
    }
  }
}

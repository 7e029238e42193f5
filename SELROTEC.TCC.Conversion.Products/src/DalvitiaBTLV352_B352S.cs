/*
 * Converts only the first-layer formula of an imitation between two products, in both directions.
 * The forward path drops B606 and B608, runs the inherited Apply, normalizes to 0.7 and adds 0.3
 * of B352S. The inverse path drops B352S, runs the inherited Invert, normalizes to 0.77 and adds
 * 0.23 of B608 or B606, depending on B610. CheckIsCompatible accepts a first coat only if it holds
 * B352S and no B650M.
 */
namespace SELROTEC.TCC.Conversion.Products;

using System;
using SELROTEC.TCC.Conversion.Interfaces;

public sealed class DalvitiaBTLV352_B352S : ColorStrengthConversion, IConversionHandler
{
    /// <summary>
    /// Amount of B606 or B608 added on inversion; together with the 0.77 normalize target it sums
    /// to 1.0.
    /// </summary>
    private const double BinderAmountSource = 0.23;
    /// <summary>
    /// The B610 concentration must strictly exceed this for inversion to add B608, so exactly 0.385
    /// still yields B606.
    /// </summary>
    private const double B610LimitSource = 0.385;
    /// <summary>
    /// Amount of B352S added after the forward conversion; together with the 0.7 normalize target
    /// it sums to 1.0.
    /// </summary>
    private const double BinderAmountDerived = 0.3;

    public DalvitiaBTLV352_B352S()
        : base(
            new ProductEntry("Dalvitia BT LV352 Topcoat Premium", 106),
            new ProductEntry("Dalvitia BT LV650", 100),
            new DateTime(2014, 09, 01),
            B606,
            B608)
    {
        Specification = "High Gloss";
    }

    private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
    private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
    private static readonly ColorantEntry B610 = new ColorantEntry("B610", 51);
    private static readonly ColorantEntry B352S = new ColorantEntry("B352S", 301);
    private static readonly ColorantEntry B650M = new ColorantEntry("B650M", 320);

    protected override void InitializeConversionFactors()
    {
        // Every entry keeps the colorant name and changes only its number. B605 is the only entry
        // with a factor of 200, and B606 and B608 have no entry.
        Add(new ColorantConversion("B605", 48, "B605", 293, 200.0));
        Add(new ColorantConversion("B610", 51, "B610", 304, 100.0));
        Add(new ColorantConversion("B611", 2, "B611", 303, 100.0));
        Add(new ColorantConversion("B615", 3, "B615", 305, 100.0));
        Add(new ColorantConversion("B616", 4, "B616", 306, 100.0));
        Add(new ColorantConversion("B617", 26, "B617", 307, 100.0));
        Add(new ColorantConversion("B622", 6, "B622", 308, 100.0));
        Add(new ColorantConversion("B623", 7, "B623", 309, 100.0));
        Add(new ColorantConversion("B624", 27, "B624", 310, 100.0));
        Add(new ColorantConversion("B625", 8, "B625", 311, 100.0));
        Add(new ColorantConversion("B627", 52, "B627", 294, 100.0));
        Add(new ColorantConversion("B628", 53, "B628", 295, 100.0));
        Add(new ColorantConversion("B632", 54, "B632", 299, 100.0));
        Add(new ColorantConversion("B640", 28, "B640", 313, 100.0));
        Add(new ColorantConversion("B641", 13, "B641", 314, 100.0));
        Add(new ColorantConversion("B642", 12, "B642", 312, 100.0));
        Add(new ColorantConversion("B645", 29, "B645", 315, 100.0));
        Add(new ColorantConversion("B648", 47, "B648", 319, 100.0));
        Add(new ColorantConversion("B649", 55, "B649", 296, 100.0));
        Add(new ColorantConversion("B651", 16, "B651", 316, 100.0));
        Add(new ColorantConversion("B653", 57, "B653", 297, 100.0));
        Add(new ColorantConversion("B662", 20, "B662", 317, 100.0));
        Add(new ColorantConversion("B664", 58, "B664", 298, 100.0));
        Add(new ColorantConversion("B671", 23, "B671", 318, 100.0));
        Add(new ColorantConversion("B673", 59, "B673", 300, 100.0));
    }

    protected override void ApplyConversion(ref Imitation imitation)
    {
        // Only the first layer is converted; SecondLayerFormula is not read, here or in
        // InvertConversion.
        ApplySolidFormula(imitation.FirstLayerFormula);
    }

    protected override void InvertConversion(ref Imitation imitation)
    {
        InvertSolidFormula(imitation.FirstLayerFormula);
    }

    private void ApplySolidFormula(Formula formula)
    {
        // Removed before Apply, so they bypass the table and the 0.7 scaling.
        formula.Remove(B606.Name);
        formula.Remove(B608.Name);
        Apply(formula);
        Normalize(formula, 0.7);
        // Added after Normalize, so its 0.3 stays as given.
        formula.AddColorant(B352S.Name, B352S.Number, BinderAmountDerived, 0);
    }

    private void InvertSolidFormula(Formula formula)
    {
        // Removing B352S first keeps it out of Invert and the 0.77 scaling.
        formula.Remove(B352S.Name);
        Invert(formula);
        Normalize(formula, 0.77);
        // Stays false when the formula has no B610, so that case adds B606.
        var aboveLimit = false;
        foreach (var colorant in formula.Colorants)
        {
            // The name comparison ignores case, and the loop stops at the first B610 entry, so a
            // later duplicate is never checked. For example, 0.4 sets the flag and 0.385 does not.
            if (colorant.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
            {
                aboveLimit = colorant.Concentration > B610LimitSource;
                break;
            }
        }
        var binderColorant = aboveLimit ? B608 : B606;
        formula.AddColorant(binderColorant.Name, binderColorant.Number, BinderAmountSource, 0);
    }

    protected override bool CheckIsCompatible(IImitation imitation)
    {
        var containsBinder = false;
        // Yields true only when some first-coat colorant is B352S and none is B650M. Finding B650M
        // returns false at once, even after B352S was seen, and an empty list gives false.
        foreach (var colorant in imitation.Firstcoat.Colorants)
        {
            if (colorant.ColorantName.Equals(B352S.Name, StringComparison.InvariantCultureIgnoreCase))
            {
                containsBinder = true;
            }
            if (colorant.ColorantName.Equals(B650M.Name, StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }
        }
        return containsBinder;
    }
}

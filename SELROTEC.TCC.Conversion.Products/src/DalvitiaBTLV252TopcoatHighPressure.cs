/*
 * Converts the colorant formulas of an imitation between two products in both directions, one
 * layer at a time. The forward path drops B606 and B608, runs the inherited Apply, normalizes to
 * 0.55 and adds B252C at 0.45. The inverse path drops B252C, runs the inherited Invert, normalizes
 * to 0.77 and adds 0.23 of either B608 or B606, chosen by the B610 concentration. The first layer
 * is always converted; the second layer is converted only when it is not null.
 */
namespace SELROTEC.TCC.Conversion.Products;

using System;
using SELROTEC.TCC.Conversion.Interfaces;

public class DalvitiaBTLV252TopcoatHighPressure : ColorStrengthConversion, IConversionHandler
{
    /// <summary>
    /// Amount of B606 or B608 added back on inversion; together with the 0.77 normalize target it
    /// sums to 1.0.
    /// </summary>
    private const double BinderAmountSource = 0.23;
    /// <summary>
    /// B610 concentration at or above which inversion adds B608 instead of B606; for example, 0.385
    /// picks B608 and 0.384 picks B606.
    /// </summary>
    private const double B610LimitSource = 0.385;
    /// <summary>
    /// Amount of B252C added after the forward conversion; together with the 0.55 normalize target
    /// it sums to 1.0.
    /// </summary>
    private const double BinderAmountDerived = 0.45;

    public DalvitiaBTLV252TopcoatHighPressure()
        : base(
            new ProductEntry("Dalvitia BT LV252 Topcoat High Pressure", 105),
            new ProductEntry("Dalvitia BT LV650", 100),
            new DateTime(2010, 06, 03),
            B606,
            B608)
    {
    }

    private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
    private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
    private static readonly ColorantEntry B252C = new ColorantEntry("B252C", 1552);
    /// <summary>
    /// Looked up by name only in InvertSolidFormula, so its number plays no part there.
    /// </summary>
    private static readonly ColorantEntry B610 = new ColorantEntry("B610", 52);

    protected override void ApplyConversion(ref Imitation imitation)
    {
        ApplySolidFormula(imitation.FirstLayerFormula);
        if (imitation.SecondLayerFormula != null)
        {
            ApplySolidFormula(imitation.SecondLayerFormula);
        }
    }

    protected override void InvertConversion(ref Imitation imitation)
    {
        InvertSolidFormula(imitation.FirstLayerFormula);
        if (imitation.SecondLayerFormula != null)
        {
            InvertSolidFormula(imitation.SecondLayerFormula);
        }
    }

    protected override void InitializeConversionFactors()
    {
        // Each entry pairs a name and number with a target name and number plus a factor. B605 is
        // the only entry with 200 instead of 100, and B606, B608 and B252C have no entry.
        Add(new ColorantConversion("B605", 48, "B605", 49, 200.0));
        Add(new ColorantConversion("B610", 51, "B610", 52, 100.0));
        Add(new ColorantConversion("B611", 2, "B611", 2, 100.0));
        Add(new ColorantConversion("B615", 3, "B615", 3, 100.0));
        Add(new ColorantConversion("B616", 4, "B616", 4, 100.0));
        Add(new ColorantConversion("B617", 26, "B617", 26, 100.0));
        Add(new ColorantConversion("B622", 6, "B622", 6, 100.0));
        Add(new ColorantConversion("B623", 7, "B623", 7, 100.0));
        Add(new ColorantConversion("B624", 27, "B624", 27, 100.0));
        Add(new ColorantConversion("B625", 8, "B625", 8, 100.0));
        Add(new ColorantConversion("B627", 52, "B627", 53, 100.0));
        Add(new ColorantConversion("B628", 53, "B628", 54, 100.0));
        Add(new ColorantConversion("B632", 54, "B632", 55, 100.0));
        Add(new ColorantConversion("B640", 28, "B640", 28, 100.0));
        Add(new ColorantConversion("B641", 13, "B641", 13, 100.0));
        Add(new ColorantConversion("B642", 12, "B642", 12, 100.0));
        Add(new ColorantConversion("B645", 29, "B645", 29, 100.0));
        Add(new ColorantConversion("B648", 47, "B648", 34, 100.0));
        Add(new ColorantConversion("B649", 55, "B649", 56, 100.0));
        Add(new ColorantConversion("B651", 16, "B651", 16, 100.0));
        Add(new ColorantConversion("B653", 57, "B653", 58, 100.0));
        Add(new ColorantConversion("B662", 20, "B662", 20, 100.0));
        Add(new ColorantConversion("B664", 58, "B664", 59, 100.0));
        Add(new ColorantConversion("B671", 23, "B671", 23, 100.0));
        Add(new ColorantConversion("B673", 59, "B673", 60, 100.0));
    }

    private void ApplySolidFormula(Formula formula)
    {
        // B606 and B608 are removed before Apply, so they bypass the table and are not part of the
        // 0.55 scaling.
        formula.Remove(B606.Name);
        formula.Remove(B608.Name);
        Apply(formula);
        Normalize(formula, 0.55);
        // Added after Normalize, so its 0.45 is not rescaled.
        formula.AddColorant(B252C.Name, B252C.Number, BinderAmountDerived, 0);
    }

    private void InvertSolidFormula(Formula formula)
    {
        // B252C is removed first, so Invert and the 0.77 scaling see only the converted colorants.
        formula.Remove(B252C.Name);
        Invert(formula);
        Normalize(formula, 0.77);
        var b610Concentration = formula.Concentration(B610.Name);
        // A NaN from Concentration counts as 0, which is below the limit and selects B606.
        b610Concentration = double.IsNaN(b610Concentration) ? 0.0 : b610Concentration;
        var binderColorant = b610Concentration >= B610LimitSource ? B608 : B606;
        formula.AddColorant(binderColorant.Name, binderColorant.Number, BinderAmountSource, 0);
    }
}

/*
 * Converts an imitation's layer formulas between two products by adding or removing a reducer,
 * R2PK, and rescaling. The forward path turns each mass concentration into a volume through the
 * specific gravities in _gravityValues and sizes the reducer from the volume-to-mass ratio. It
 * then adds the reducer, divides everything by the new total and normalizes to 1. The inverse path
 * only removes R2PK and normalizes to 1. Each layer is handled the same way, and the second layer
 * only when it is not null.
 */
namespace SELROTEC.TCC.Conversion.Products;

using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

public class DalvitiaBTLV650B2P : ColorStrengthConversion, IConversionHandler
{
    public DalvitiaBTLV650B2P()
        : base(
            new ProductEntry("Dalvitia BTLV650 B2P", 102),
            new ProductEntry("Dalvitia BT LV650", 100),
            new DateTime(2013, 07, 01),
            B606,
            B607,
            B608,
            EXR)
    {
    }

    /// <summary>
    /// Specific gravity per colorant name, keyed with the default case-sensitive comparer.
    /// ApplyFormula divides by it, so every colorant name in a formula must appear here spelled the
    /// same, or the indexer throws KeyNotFoundException.
    /// </summary>
    private readonly Dictionary<string, double> _gravityValues = new Dictionary<string, double>();
    /// <summary>
    /// Multiplies the formula's volume-per-mass ratio to give the reducer's volume.
    /// </summary>
    private const double BasecoatConvFactor = 0.2857142; //derived from the formula 30/105
    /// <summary>
    /// Turns the reducer's volume into mass; it is also R2PK's gravity entry, so a formula that
    /// already contains R2PK can be read without throwing.
    /// </summary>
    private const double ReducerDensiry = 0.823;

    private static readonly ColorantEntry Reducer = new ColorantEntry("R2PK", 61);
    private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
    private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
    private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
    private static readonly ColorantEntry EXR = new ColorantEntry("EXR", 46);

    protected override void InitializeConversionFactors()
    {
        // Every entry maps a colorant to the same name and number with factor 100, so nothing is
        // renamed or renumbered.
        Add(new ColorantConversion("B605", 48, "B605", 48, 100));
        Add(new ColorantConversion("B606", 49, "B606", 49, 100));
        Add(new ColorantConversion("B607", 24, "B607", 24, 100));
        Add(new ColorantConversion("B608", 50, "B608", 50, 100));
        Add(new ColorantConversion("B610", 51, "B610", 51, 100));
        Add(new ColorantConversion("B611", 2, "B611", 2, 100));
        Add(new ColorantConversion("B615", 3, "B615", 3, 100));
        Add(new ColorantConversion("B616", 4, "B616", 4, 100));
        Add(new ColorantConversion("B617", 26, "B617", 26, 100));
        Add(new ColorantConversion("B620", 30, "B620", 30, 100));
        Add(new ColorantConversion("B621", 5, "B621", 5, 100));
        Add(new ColorantConversion("B622", 6, "B622", 6, 100));
        Add(new ColorantConversion("B623", 7, "B623", 7, 100));
        Add(new ColorantConversion("B624", 27, "B624", 27, 100));
        Add(new ColorantConversion("B625", 8, "B625", 8, 100));
        Add(new ColorantConversion("B626", 9, "B626", 9, 100));
        Add(new ColorantConversion("B627", 52, "B627", 52, 100));
        Add(new ColorantConversion("B628", 53, "B628", 53, 100));
        Add(new ColorantConversion("B631", 11, "B631", 11, 100));
        Add(new ColorantConversion("B632", 54, "B632", 54, 100));
        Add(new ColorantConversion("B640", 28, "B640", 28, 100));
        Add(new ColorantConversion("B641", 13, "B641", 13, 100));
        Add(new ColorantConversion("B642", 12, "B642", 12, 100));
        Add(new ColorantConversion("B644", 15, "B644", 15, 100));
        Add(new ColorantConversion("B645", 29, "B645", 29, 100));
        Add(new ColorantConversion("B646", 31, "B646", 31, 100));
        Add(new ColorantConversion("B647", 32, "B647", 32, 100));
        Add(new ColorantConversion("B648", 47, "B648", 47, 100));
        Add(new ColorantConversion("B649", 55, "B649", 55, 100));
        Add(new ColorantConversion("B651", 16, "B651", 16, 100));
        Add(new ColorantConversion("B652", 17, "B652", 17, 100));
        Add(new ColorantConversion("B653", 57, "B653", 57, 100));
        Add(new ColorantConversion("B661", 18, "B661", 18, 100));
        Add(new ColorantConversion("B662", 20, "B662", 20, 100));
        Add(new ColorantConversion("B663", 33, "B663", 33, 100));
        Add(new ColorantConversion("B664", 58, "B664", 58, 100));
        Add(new ColorantConversion("B671", 23, "B671", 23, 100));
        Add(new ColorantConversion("B672", 10, "B672", 10, 100));
        Add(new ColorantConversion("B673", 59, "B673", 59, 100));
        Add(new ColorantConversion("B681B", 34, "B681B", 34, 100));
        Add(new ColorantConversion("B681D", 35, "B681D", 35, 100));
        Add(new ColorantConversion("B681E", 36, "B681E", 36, 100));
        Add(new ColorantConversion("B681M", 37, "B681M", 37, 100));
        Add(new ColorantConversion("B681P", 38, "B681P", 38, 100));
        Add(new ColorantConversion("B681R", 39, "B681R", 39, 100));
        Add(new ColorantConversion("B681U", 40, "B681U", 40, 100));
        Add(new ColorantConversion("B691M", 41, "B691M", 41, 100));
        Add(new ColorantConversion("B692M", 45, "B692M", 45, 100));
        Add(new ColorantConversion("B694M", 42, "B694M", 42, 100));
        Add(new ColorantConversion("B695S", 44, "B695S", 44, 100));
        Add(new ColorantConversion("B696R", 43, "B696R", 43, 100));
        Add(new ColorantConversion("B697R", 60, "B697R", 60, 100));
        Add(new ColorantConversion("EXR", 46, "EXR", 46, 100));

        // Dictionary.Add throws ArgumentException on a repeated key, so these lines can run only
        // once per instance. B650 and R2PK have gravities but no conversion entry above.
        _gravityValues.Add("B605", 1.02);
        _gravityValues.Add("B606", 1.016);
        _gravityValues.Add("B607", 0.994);
        _gravityValues.Add("B608", 1.010);
        _gravityValues.Add("B610", 1.797);
        _gravityValues.Add("B611", 1.25);
        _gravityValues.Add("B615", 1.04);
        _gravityValues.Add("B616", 1.029);
        _gravityValues.Add("B617", 1.010);
        _gravityValues.Add("B620", 1.080);
        _gravityValues.Add("B621", 1.064);
        _gravityValues.Add("B622", 1.054);
        _gravityValues.Add("B623", 1.287);
        _gravityValues.Add("B624", 1.050);
        _gravityValues.Add("B625", 1.074);
        _gravityValues.Add("B626", 1.055);
        _gravityValues.Add("B627", 1.064);
        _gravityValues.Add("B628", 1.055);
        _gravityValues.Add("B631", 1.110);
        _gravityValues.Add("B632", 1.110);
        _gravityValues.Add("B640", 1.045);
        _gravityValues.Add("B641", 1.158);
        _gravityValues.Add("B642", 1.263);
        _gravityValues.Add("B644", 1.481);
        _gravityValues.Add("B645", 1.058);
        _gravityValues.Add("B646", 1.074);
        _gravityValues.Add("B647", 1.051);
        _gravityValues.Add("B648", 1.110);
        _gravityValues.Add("B649", 1.481);
        _gravityValues.Add("B650", 1.058);
        _gravityValues.Add("B651", 1.079);
        _gravityValues.Add("B652", 1.056);
        _gravityValues.Add("B653", 1.056);
        _gravityValues.Add("B661", 1.043);
        _gravityValues.Add("B662", 1.062);
        _gravityValues.Add("B663", 1.037);
        _gravityValues.Add("B664", 1.043);
        _gravityValues.Add("B671", 1.027);
        _gravityValues.Add("B672", 1.052);
        _gravityValues.Add("B673", 1.052);
        _gravityValues.Add("B681B", 1.085);
        _gravityValues.Add("B681D", 1.078);
        _gravityValues.Add("B681E", 1.081);
        _gravityValues.Add("B681M", 1.085);
        _gravityValues.Add("B681P", 1.085);
        _gravityValues.Add("B681R", 1.085);
        _gravityValues.Add("B681U", 1.087);
        _gravityValues.Add("B691M", 1.117);
        _gravityValues.Add("B692M", 1.125);
        _gravityValues.Add("B694M", 1.120);
        _gravityValues.Add("B695S", 1.125);
        _gravityValues.Add("B696R", 1.120);
        _gravityValues.Add("B697R", 1.120);
        _gravityValues.Add("EXR", 0.870);
        _gravityValues.Add("R2PK", ReducerDensiry);
    }

    protected override void ApplyConversion(ref Imitation imitation)
    {
        ApplyFormula(imitation.FirstLayerFormula);

        Normalize(imitation.FirstLayerFormula, 1);

        if (imitation.SecondLayerFormula != null)
        {
            ApplyFormula(imitation.SecondLayerFormula);

            Normalize(imitation.SecondLayerFormula, 1);
        }
    }

    private void ApplyFormula(Formula formula)
    {
        //Calculate the volume with density
        var sumVolumes = 0.0;
        // Volume is mass divided by specific gravity; for example, B610 at 0.5 adds 0.5 / 1.797 ≈
        // 0.278.
        foreach (var colorant in formula.Colorants)
        {
            sumVolumes += colorant.Concentration / _gravityValues[colorant.ColorantName];
        }

        //Concentrations in mass
        var sumMasses = formula.GetSumConcentrations();
        // Mass is sumVolumes over sumMasses, times BasecoatConvFactor, times ReducerDensiry. For
        // example, with only B605 at 1.02: volume is 1.02 / 1.02 = 1.0 and the ratio is about
        // 0.980, so the reducer comes to 0.980 × 0.2857 × 0.823 ≈ 0.2305. A zero sumMasses makes
        // this double division give NaN or infinity instead of throwing.
        var reducerAmountMass = (sumVolumes / sumMasses) * BasecoatConvFactor * ReducerDensiry;

        // Taken before the reducer is added so it can serve as the common divisor; in the example,
        // 1.02 + 0.2305 = 1.2505.
        var totalMasses = sumMasses + reducerAmountMass;

        //Update Step 1
        formula.AddColorant(Reducer.Name, Reducer.Number, reducerAmountMass, 0);

        //Update Step 2
        foreach (var colorant in formula.Colorants)
        {
            // Divides each listed colorant by totalMasses; in the example, B605 becomes 1.02 /
            // 1.2505 ≈ 0.816, and the reducer's 0.2305 scaled the same way is ≈ 0.184.
            colorant.Concentration /= totalMasses;
        }
    }

    protected override void InvertConversion(ref Imitation imitation)
    {
        // Mirrors ApplyConversion, and each layer is normalized to 1 after its reducer is removed.
        InvertFormula(imitation.FirstLayerFormula);

        Normalize(imitation.FirstLayerFormula, 1);

        if (imitation.SecondLayerFormula != null)
        {
            InvertFormula(imitation.SecondLayerFormula);

            Normalize(imitation.SecondLayerFormula, 1);
        }
    }

    private void InvertFormula(Formula formula)
    {
        //The reducer needs to be removed before the inversion
        formula.Remove(Reducer.Name);
    }
}

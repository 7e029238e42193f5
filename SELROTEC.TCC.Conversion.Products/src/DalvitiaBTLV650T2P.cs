/*
 * Converts formulas between the product entries "Dalvitia BTLV650 T2P" and "Dalvitia BT LV650" in
 * two stages: a DalvitiaBTLV650T conversion, plus a reducer step of this class's own. Going
 * forward, the whole imitation first passes through the inner conversion. Then each layer formula
 * gets an R2PK amount, computed from the specific gravities of its colorants, and is rescaled.
 * Going back runs in the opposite order: the reducer comes out of each layer first, and the inner
 * conversion is inverted last. InitializeConversionFactors fills the gravity table that the
 * reducer step reads, so that table must be filled before any forward conversion runs.
 */
using SELROTEC.TCC.Conversion.Interfaces;
using System;
using System.Collections.Generic;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// The colorant mapping is kept by the base class through Add. This class adds the gravity
    /// table, the inner topcoat conversion and the reducer arithmetic.
    /// </summary>
    public class DalvitiaBTLV650T2P : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Conversion factor to express AC LV650 BT2P formulation in AC LV650 BT.
        /// </summary>
        private const double TopcoatConvFactor = 0.25;

        /// <summary>
        /// Reducer density.
        /// </summary>
        private const double ReducerDensity = 0.823;


        /// <summary>
        /// Conversion to express AC LV650 BT2P formulation in AC LV650 BT.
        /// </summary>
        private readonly DalvitiaBTLV650T _topcoatConversion = new DalvitiaBTLV650T();

        /// <summary>
        /// Gravity values.
        /// </summary>
        private readonly Dictionary<string, double> _gravityValues = new Dictionary<string, double>();


        /// <summary>
        /// ApplyFormula inserts this colorant and InvertFormula removes it by name. Its gravity
        /// entry, 0.823, equals ReducerDensity.
        /// </summary>
        private static readonly ColorantEntry Reducer = new ColorantEntry("R2PK", 62);

        /// <summary>
        /// These four entries reach the base constructor only as an array. This class never reads
        /// them again.
        /// </summary>
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        private static readonly ColorantEntry EXR = new ColorantEntry("EXR", 46);


        /// <summary>
        /// Every argument goes to the base class. The constructor stores no state of its own; the
        /// two fields above are already initialised inline.
        /// </summary>
        public DalvitiaBTLV650T2P() : base(new ProductEntry("Dalvitia BTLV650 T2P", 103), new ProductEntry("Dalvitia BT LV650", 100), new DateTime(2013, 7, 1),
            new[] { B606, B607, B608, EXR })
        {
        }

        /// <summary>
        /// Fills two things at once: the base colorant mappings through Add, and the local gravity
        /// table that ApplyFormula depends on.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each mapping keeps the colorant name and a factor of 100. Some colorants get a new
            // number, for example B605 goes from 48 to 49 and B648 from 47 to 34.
            Add(new ColorantConversion("B605", 48, "B605", 49, 100));
            Add(new ColorantConversion("B611", 2, "B611", 2, 100));
            Add(new ColorantConversion("B615", 3, "B615", 3, 100));
            Add(new ColorantConversion("B616", 4, "B616", 4, 100));
            Add(new ColorantConversion("B621", 5, "B621", 5, 100));
            Add(new ColorantConversion("B622", 6, "B622", 6, 100));
            Add(new ColorantConversion("B623", 7, "B623", 7, 100));
            Add(new ColorantConversion("B625", 8, "B625", 8, 100));
            Add(new ColorantConversion("B626", 9, "B626", 9, 100));
            Add(new ColorantConversion("B672", 10, "B672", 10, 100));
            Add(new ColorantConversion("B631", 11, "B631", 11, 100));
            Add(new ColorantConversion("B642", 12, "B642", 12, 100));
            Add(new ColorantConversion("B641", 13, "B641", 13, 100));
            Add(new ColorantConversion("B644", 15, "B644", 15, 100));
            Add(new ColorantConversion("B651", 16, "B651", 16, 100));
            Add(new ColorantConversion("B652", 17, "B652", 17, 100));
            Add(new ColorantConversion("B661", 18, "B661", 18, 100));
            Add(new ColorantConversion("B662", 20, "B662", 20, 100));
            Add(new ColorantConversion("B671", 23, "B671", 23, 100));
            Add(new ColorantConversion("B617", 26, "B617", 26, 100));
            Add(new ColorantConversion("B624", 27, "B624", 27, 100));
            Add(new ColorantConversion("B640", 28, "B640", 28, 100));
            Add(new ColorantConversion("B645", 29, "B645", 29, 100));
            Add(new ColorantConversion("B620", 30, "B620", 30, 100));
            Add(new ColorantConversion("B646", 31, "B646", 31, 100));
            Add(new ColorantConversion("B647", 32, "B647", 32, 100));
            Add(new ColorantConversion("B663", 33, "B663", 33, 100));
            Add(new ColorantConversion("B681D", 35, "B681D", 36, 100));
            Add(new ColorantConversion("B681E", 36, "B681E", 37, 100));
            Add(new ColorantConversion("B681M", 37, "B681M", 38, 100));
            Add(new ColorantConversion("B681P", 38, "B681P", 39, 100));
            Add(new ColorantConversion("B681R", 39, "B681R", 40, 100));
            Add(new ColorantConversion("B681U", 40, "B681U", 41, 100));
            Add(new ColorantConversion("B691M", 41, "B691M", 42, 100));
            Add(new ColorantConversion("B694M", 42, "B694M", 44, 100));
            Add(new ColorantConversion("B696R", 43, "B696R", 46, 100));
            Add(new ColorantConversion("B695S", 44, "B695S", 45, 100));
            Add(new ColorantConversion("B692M", 45, "B692M", 43, 100));
            Add(new ColorantConversion("B648", 47, "B648", 34, 100));
            Add(new ColorantConversion("B610", 51, "B610", 52, 100));
            Add(new ColorantConversion("B627", 52, "B627", 53, 100));
            Add(new ColorantConversion("B628", 53, "B628", 54, 100));
            Add(new ColorantConversion("B632", 54, "B632", 55, 100));
            Add(new ColorantConversion("B649", 55, "B649", 56, 100));
            Add(new ColorantConversion("B653", 57, "B653", 58, 100));
            Add(new ColorantConversion("B664", 58, "B664", 59, 100));
            Add(new ColorantConversion("B673", 59, "B673", 60, 100));
            Add(new ColorantConversion("B697R", 60, "B697R", 61, 100));

            // Dictionary.Add throws on a repeated key. Each name therefore appears once, and this
            // block can fill the table only once per instance.
            _gravityValues.Add("B602", 0.977);
            _gravityValues.Add("B603", 1.009);
            _gravityValues.Add("B604", 0.961);
            _gravityValues.Add("B605", 1.020);
            _gravityValues.Add("B609", 1.192);
            _gravityValues.Add("B610", 1.797);
            _gravityValues.Add("B611", 1.250);
            _gravityValues.Add("B615", 1.040);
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
            _gravityValues.Add("EXR", 0.87);
            // ApplyFormula takes its gravity sum before it adds the reducer. This entry is read
            // only when a layer already contains R2PK at that point.
            _gravityValues.Add("R2PK", 0.823);
        }

        /// <summary>
        /// Calculates the converted imitation.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // Convert AC LV650 BT2P to AC LV650 BT 

            imitation = (Imitation) _topcoatConversion.Apply(imitation);

            // Apply conversion in the top coat.

            ApplyFormula(imitation.FirstLayerFormula);
            // The result of the inner Apply replaces the caller's imitation through ref. The
            // reducer is therefore computed on the formula that conversion returned, and the layer
            // is normalized to 1 right after.
            Normalize(imitation.FirstLayerFormula, 1);
            
            // For a single-layer imitation, only the first layer gets a reducer.
            if (imitation.SecondLayerFormula != null)
            {
                ApplyFormula(imitation.SecondLayerFormula);
                Normalize(imitation.SecondLayerFormula, 1);
            }
        }

        /// <summary>
        /// Builds one layer's reducer amount from the layer's current colorants, then divides every
        /// concentration by colorant total plus reducer. Worked example: B605 alone at 1.0 with
        /// gravity 1.020 gives a sum of 0.98039. The reducer is then 0.98039 / 1 × 0.25 × 0.823 ≈
        /// 0.2017 and the total 1.2017, so B605 becomes ≈0.832 and R2PK ≈0.168.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            double sumConcentrationByGravity = 0;
            // The sum of concentration over gravity is taken before the reducer exists, so the
            // reducer never counts toward its own amount.
            foreach (var colorant in formula.Colorants)
            {
                // The indexer throws KeyNotFoundException for any colorant name missing from the
                // gravity table, which aborts the whole conversion.
                sumConcentrationByGravity += colorant.Concentration / _gravityValues[colorant.ColorantName];
            }
            double colorantMass = formula.GetSumConcentrations();
            // This is 0.25 × ReducerDensity times the gravity-weighted sum per unit of colorant
            // total. An empty formula makes this 0/0, so the result is NaN in double arithmetic.
            double reducerMass = sumConcentrationByGravity / colorantMass * TopcoatConvFactor * ReducerDensity;
            double sumMass = colorantMass + reducerMass;

            // The reducer is added before the scaling loop so that it is divided by sumMass
            // together with the existing colorants.
            formula.AddColorant(Reducer.Name, Reducer.Number, reducerMass, 0);
            foreach (var colorant in formula.Colorants)
            {
                // Dividing by sumMass turns each mass into its share of colorants plus reducer.
                colorant.Concentration /= sumMass;
            }
        }

        /// <summary>
        /// Undoes ApplyConversion in the opposite order: reducer removal and normalization on each
        /// layer first, then the inner conversion's Invert, whose result replaces the caller's
        /// imitation through ref.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            // The exception is thrown before anything is touched, so a rejected imitation is left
            // unchanged.
            if(imitation.Secondcoat != null)
                throw new NotSupportedException("Back conversion not supported for multi-layer formulas for this product.");
            
            InvertFormula(imitation.FirstLayerFormula);
            Normalize(imitation.FirstLayerFormula, 1);

            if (imitation.SecondLayerFormula != null)
            {
                
                InvertFormula(imitation.SecondLayerFormula);
                Normalize(imitation.SecondLayerFormula, 1);
            }
            // Convert AC LV650 BT to AC LV650 BT2P.
            imitation = (Imitation)_topcoatConversion.Invert(imitation);
        }

        /// <summary>
        /// Only the R2PK entry is dropped. The remaining concentrations keep the shares they had
        /// next to the reducer until Normalize in InvertConversion rescales them.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            // Remove reducer.
            formula.Remove(Reducer.Name);
        }



    }
}

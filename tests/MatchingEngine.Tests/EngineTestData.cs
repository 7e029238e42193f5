/*
 * Serves a five-toner solid product, a subset of it and a bank of imitations from memory, through
 * the engine's loader interfaces. CreateProduct builds the product's K/S curves from per-toner
 * functions of wavelength. A bank imitation stores only its formula: its panel is computed by
 * Predict through the engine's own reflection model each time LoadImitation or ExecuteBankSearch
 * asks for it. Both of those methods use the factory given to SetFacadeFactory, so that call must
 * come first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;

namespace MatchingEngine.Tests
{
    /// <summary>
    /// A small solid product (white, black, red, yellow, blue with K/S data on diffuse/8), its subset and a bank of
    /// imitations whose panels are predicted from their formulas, served from memory through the engine's
    /// loader interfaces.
    /// </summary>
    public class InMemoryLoader : IBankSearchLoader, IGenerateLoader, ICorrectionLoader, ISmartSearchLoader
    {
        /// <summary>
        /// Product number shared by the product, every bank imitation and MotherProductNumber.
        /// </summary>
        public const int ProductNr = 1;

        /// <summary>
        /// Toner names in colorant order: index i is colorant number i + 1, and Formula reads its
        /// concentrations in this order. A positive concentration past the fifth position has no
        /// name and throws IndexOutOfRangeException.
        /// </summary>
        public static readonly string[] Names = { "W", "K", "R", "Y", "B" };

        /// <summary>
        /// Built once per loader. LoadProduct and LoadDerivedProduct both return this same
        /// instance, and LoadSubset with BrokenToner adds a colorant to it.
        /// </summary>
        private readonly Product _product = CreateProduct();

        /// <summary>
        /// Entries hold only a formula and ids; panels are computed when an entry is loaded or
        /// searched.
        /// </summary>
        private readonly List<Imitation> _bank = new List<Imitation>();

        /// <summary>
        /// Null until SetFacadeFactory runs.
        /// </summary>
        private IFactory _factory;

        /// <summary>
        /// Each argument is one formula's concentrations in Names order. Imitation ids count up
        /// from 1 in argument order, so the third argument becomes imitation 3. With no arguments
        /// the bank is empty.
        /// </summary>
        public InMemoryLoader(params double[][] bankFormulas)
        {
            var id = 1;
            foreach (var concentrations in bankFormulas)
            {
                _bank.Add(new Imitation
                {
                    ImitationId = id++,
                    ProductNumber = ProductNr,
                    ProductName = "Test solid",
                    IsSolidFormula = true,
                    FenbelixCodeOriginal = "T" + id,
                    Formulas = { Formula(concentrations) }
                });
            }
        }

        /// <summary>
        /// GetCorrectionInput returns exactly what is set here, and null if nothing is set.
        /// </summary>
        public Imitation CorrectionInput { get; set; }

        /// <summary>
        /// Read on each LoadSubset call; when true, the subset gains a toner X that has no K/S
        /// values.
        /// </summary>
        public bool BrokenToner { get; set; }

        /// <summary>
        /// Keeps only the positive concentrations. For example, Formula(0.9, 0, 0.1) gives W at 0.9
        /// (colorant 1) and R at 0.1 (colorant 3); zeros and negatives are dropped.
        /// </summary>
        public static Formula Formula(params double[] concentrations)
        {
            var formula = new Formula();
            for (int i = 0; i < concentrations.Length; i++)
            {
                if (concentrations[i] > 0)
                {
                    formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Solid) { ColorantName = Names[i], ColorantNumber = i + 1, Concentration = concentrations[i] });
                }
            }

            return formula;
        }

        /// <summary>A diffuse/8 measurement of the formula predicted by the engine's own reflection model.</summary>
        public Measurement Predict(Formula formula)
        {
            var measurement = SELROTEC.Automatchic.Colorimetrics.Utilities.Conversion.GenerateReflection(formula, _product, PhysicalModelType.Solid);
            // Marked diffuse/8 because the product's K/S and Saunderson data are given for that
            // geometry.
            measurement.InstrumentType = InstrumentType.Diffuse8;
            return measurement;
        }

        /// <summary>The same curve at the three AM3 angles (25, 45, 110), the multi-angle input MaiSai reduces to diffuse/8.</summary>
        public static Measurement AsAm3(Measurement diffuse)
        {
            // Only the input's first reflection is read. Each of the three angles gets new
            // ReflectionValue objects with the same wavelength and value, so the result shares no
            // value objects with the input.
            var am3 = new Measurement { InstrumentType = InstrumentType.AM3, Reflections = new List<Reflection>() };
            foreach (var code in new[] { Geometry.G625, Geometry.G645, Geometry.G6110 })
            {
                var reflection = new Reflection { Geometry = Geometries.Get(code) };
                reflection.ReflectionValues.AddRange(diffuse.Reflections[0].ReflectionValues.Select(v => new ReflectionValue(v.Wavelength, v.Reflection)));
                am3.Reflections.Add(reflection);
            }

            return am3;
        }

        private static Product CreateProduct()
        {
            // The Saunderson correction uses the same diffuse/8 geometry as the K/S data below.
            var product = new Product
            {
                ProductNr = ProductNr,
                Name = "Test solid",
                Gloss = 0.04,
                ApplicationThickness = 50,
                DefaultSubsetIdKm = 1,
                DefaultSubsetIdSsm = 2,
                BaseColorantNrKm = 1,
                Saunderson = new Saunderson { K1 = 0.04, K2 = 0.6, Alpha = 1, Geometry = Geometries.Get(Geometry.G6Diffuse8) }
            };
            // Absorption per toner as a function of wavelength in nm, in Names order: W low and
            // flat, K high and flat, R high below 580, Y high below 500, B high above 520. The s
            // array gives scattering in the same order.
            Func<int, double>[] k =
            {
                w => 0.01,
                w => 2.0,
                w => w < 580 ? 3.0 : 0.05,
                w => w < 500 ? 3.0 : 0.03,
                w => w > 520 ? 3.0 : 0.1
            };
            Func<int, double>[] s = { w => 1.0, w => 0.3, w => 0.4, w => 0.5, w => 0.4 };
            for (int i = 0; i < Names.Length; i++)
            {
                var colorant = new Colorant(Names[i], ColorantType.Solid) { ColorantNr = i + 1, Description = "Toner " + Names[i], SequenceNumber = i + 1, HasKsSolid = true };
                colorant.AddPhysicalModel(PhysicalModelType.Solid, 0, 1, 0, 1, 0);
                var ks = new KSInfluence(Geometries.Get(Geometry.G6Diffuse8), PhysicalModelType.Solid, KSInfluenceType.Type1);
                // 31 samples from 400 to 700 nm in 10 nm steps. For example, j = 18 is 580 nm,
                // where R's K has already dropped from 3.0 to 0.05.
                for (int j = 0; j < 31; j++)
                {
                    ks.K[j] = k[i](400 + 10 * j);
                    ks.S[j] = s[i](400 + 10 * j);
                }

                colorant.KSValues.Add(ks);
                product.AddColorant(colorant);
            }

            // Every method and model reads its limits as "<model>_<method code>_<name>".
            foreach (PhysicalModelType model in new[] { PhysicalModelType.Solid, PhysicalModelType.Effect })
            {
                // Every method code gets the same limits, and so does the Effect model, even
                // though the product only has solid K/S.
                foreach (MethodCodes method in Enum.GetValues(typeof(MethodCodes)))
                {
                    // A model value of 1 and a method value of 3, for example, give the prefix
                    // "1_3_".
                    var prefix = (int)model + "_" + (int)method + "_";
                    // Corrector limit 5.0, evaluator limit 0.3, each listed maximum 10.0 and all
                    // six score settings 1.0 apply alike to every model and method pair.
                    product.ProductParameter[prefix + "TO_CORRECTOR_COLORDIFFERENCE"] = 5.0;
                    product.ProductParameter[prefix + "TO_EVALUATOR_COLORDIFFERENCE"] = 0.3;
                    foreach (var name in new[] { "DECMC_D65_MAX", "DECMC_A_MAX", "DECMC_F11_MAX", "WADE_D65_MAX", "WADE_A_MAX", "WADE_F11_MAX" })
                    {
                        product.ProductParameter[prefix + name] = 10.0;
                    }

                    for (int i = 1; i <= 6; i++)
                    {
                        product.ProductParameter[prefix + "COLORSCORESETTINGS_" + i] = 1.0;
                    }
                }
            }

            return product;
        }

        public Product LoadProduct()
        {
            return _product;
        }

        /// <summary>
        /// Returns the same object as LoadProduct.
        /// </summary>
        public Product LoadDerivedProduct()
        {
            return _product;
        }

        /// <summary>
        /// A new subset on every call: W as white, K as black, and R, Y and B as further colorants.
        /// </summary>
        public Subset LoadSubset()
        {
            var subset = new Subset();
            subset.AddWhiteColorant(_product.GetColorantByName("W"));
            subset.AddBlackColorant(_product.GetColorantByName("K"));
            subset.AddColorant(_product.GetColorantByName("R"));
            subset.AddColorant(_product.GetColorantByName("Y"));
            subset.AddColorant(_product.GetColorantByName("B"));
            if (BrokenToner)
            {
                // A toner without K/S data: every optimisation of a candidate holding it fails.
                var x = new Colorant("X", ColorantType.Solid) { ColorantNr = 6, Description = "Toner X", SequenceNumber = 6, HasKsSolid = true };
                x.AddPhysicalModel(PhysicalModelType.Solid, 0, 1, 0, 1, 0);
                // X goes into the shared product as well as the subset.
                _product.AddColorant(x);
                subset.AddColorant(x);
            }
            return subset;
        }

        /// <summary>
        /// Multi-profile is off here (IsMultiProfile is false), so the specification is ignored.
        /// </summary>
        public void SetMultiProfileSpecification(string specification)
        {
        }

        /// <summary>A copy of the bank imitation with its panel measured (predicted) from its formula.</summary>
        public Imitation LoadImitation(int imitationID, bool isOwnColor, int productNr)
        {
            // An unknown id gives null. Otherwise a copy is returned, so the stored bank entry
            // never receives a panel.
            var stored = _bank.FirstOrDefault(i => i.ImitationId == imitationID);
            if (stored == null)
            {
                return null;
            }

            var imitation = Imitation.Copy(stored);
            // Set from the stored entry after copying, so the result carries the requested id.
            imitation.ImitationId = stored.ImitationId;
            imitation.Panel = new Panel { Measurement = Predict(stored.Formulas[0]) };
            // Needs the factory from SetFacadeFactory; it runs on the predicted measurement before
            // the imitation is returned.
            _factory.Perception.Recalculate(imitation.Panel.Measurement);
            imitation.Optimize = true;
            return imitation;
        }

        public bool IsMultiProfile()
        {
            return false;
        }

        public string[] GetMultiProfileSpecifications()
        {
            return new string[0];
        }

        public int MotherProductNumber
        {
            get { return ProductNr; }
        }

        public PhysicalModelType ModelType
        {
            get { return PhysicalModelType.Solid; }
        }

        public void SetFacadeFactory(IFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// No conversion: imitations pass unchanged in both directions.
        /// </summary>
        public void ApplyConversion(Imitation imitation)
        {
        }

        public void InvertConversion(Imitation imitation)
        {
        }

        /// <summary>Every bank imitation, with the stored colour difference of its predicted panel to the target.</summary>
        public List<Imitation> ExecuteBankSearch(Measurement targetMeasurement, IDictionary labThresholds, double maxDelta)
        {
            // The thresholds and maxDelta are ignored: every bank entry is returned, sorted
            // ascending by DiffBefore. DiffBefore is the D65, 2-degree colour difference from the
            // target to the entry's predicted panel. Results carry only the id, DiffBefore and
            // Optimize; LoadImitation supplies the rest.
            return _bank.Select(i => new Imitation
            {
                ImitationId = i.ImitationId,
                DiffBefore = _factory.Reflection.CalculateColorDifference(targetMeasurement, Predict(i.Formulas[0]), IlluminantType.D65, ObserverType.Deg2),
                Optimize = true
            }).OrderBy(i => i.DiffBefore).ToList();
        }

        public List<Imitation> ExecuteRawBankSearch(Measurement targetMeasurement, IDictionary labThresholds, double maxDelta, int nrOfCandidates)
        {
            // Take returns the whole sorted list when nrOfCandidates exceeds the bank size, and
            // nothing when it is zero or less.
            return ExecuteBankSearch(targetMeasurement, labThresholds, maxDelta).Take(nrOfCandidates).ToList();
        }

        /// <summary>
        /// Stored only; nothing in this loader reads Coarseness or IgnoreCoarseness.
        /// </summary>
        public int Coarseness { get; set; }

        public bool IgnoreCoarseness { get; set; }

        public Imitation GetCorrectionInput()
        {
            return CorrectionInput;
        }

        public Func<string, string> ColorDescriptionLoadFunction
        {
            // No colour description loader is supplied.
            get { return null; }
        }
    }
}

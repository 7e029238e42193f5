/*
 * Adapts domain formulas, measurements and Lch values to the reflection, perception and
 * color-difference facades and converts the results back. Most public methods follow the same
 * path. They convert inputs through the abstract Convert overloads, FdFormula or
 * FdReflectionCurves. They then call either a facade or an abstract hook the subclass implements,
 * such as GenerateReflection, CalculateColorDifference, CalculateCurveIndex or GetMaxdLab, and
 * convert the output to domain types. Gloss correction is done locally by shifting every
 * reflection value by a constant. CalculateLowestEffect ranks colorants by the color difference
 * that removing each one causes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using Geometry=SELROTEC.Automatchic.Domain.Geometry;
using Formula=SELROTEC.Automatchic.Domain.Formula;
using Lab=SELROTEC.Automatchic.Domain.Lab;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain
{
    abstract class BaseReflectionFacade : BaseFacade, IReflection
    {
        /// <summary>
        /// The three facades are created once in the constructor and shared by all calls on this
        /// instance through the protected properties.
        /// </summary>
        private readonly IColorDifferenceFacade _colorDifferenceFacade;
        private readonly IReflectionFacade _reflectionFacade;
        private readonly IPerceptionDescriptorsFacade _perceptionFacade;


        protected BaseReflectionFacade(IFacadeFactory facadeFactory, PhysicalModelType physicalmodeltype)
            : base(facadeFactory, physicalmodeltype)
        {
            // Uses FacadeFactory from the base class, which is set by the time the base
            // constructor has finished.
            _reflectionFacade = FacadeFactory.CreateReflectionFacade();
            _perceptionFacade = FacadeFactory.CreatePerceptionDescriptorsFacade();
            _colorDifferenceFacade = FacadeFactory.CreateColorDifferenceFacade();
        }

        protected IReflectionFacade TccReflectionFacade
        {
            get { return _reflectionFacade; }
        }

        protected IPerceptionDescriptorsFacade TccPerceptionFacade
        {
            get { return _perceptionFacade; }
        }

        protected IColorDifferenceFacade ColorDifferenceFacade
        {
            get { return _colorDifferenceFacade; }
        }

        /// <summary>
        /// FdFormula keeps only solid, metallic, pearl and desorienter colorants. The KSMap is
        /// built for that reduced formula, not for the full domain formula.
        /// </summary>
        public Measurement GenerateReflection(Formula formula, KSTable ksTable)
        {
            FdFormula fdFormula = new FdFormula(formula);
            return Convert(GenerateReflection(fdFormula, GetKSMap(fdFormula, ksTable)));
        }

        protected abstract ReflectionMeasurement GenerateReflection(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Formula formula, KSMap ksMap);

        protected abstract double CalculateColorDifference(TLCh[] lchsStandard, TLCh[] lchsImitation);

        protected abstract ReflectionMeasurement Convert(Measurement measurement);

        /// <summary>
        /// Copies L, C and H element by element into a TLCh array of the same length and order. An
        /// empty input gives an empty array.
        /// </summary>
        protected TLCh[] Convert(Lch[] lch)
        {
            TLCh[] converted = new TLCh[lch.Length];

            for (int i = 0; i < lch.Length; i++)
            {
                TLCh tlch = new TLCh(lch[i].L, lch[i].C, lch[i].H);
                converted[i] = tlch;
            }

            return converted;
        }

        /// <summary>
        /// Converts all three domain measurements, lets the reflection facade do the correction and
        /// converts the result back to a domain Measurement.
        /// </summary>
        public Measurement DeltaRCorrection(Measurement standard, Measurement measured, Measurement theoreticalReflection) 
        {
            return Convert(TccReflectionFacade.DeltaRCorrection(Convert(standard), Convert(measured), Convert(theoreticalReflection)));
        }

        public Measurement InvDeltaRCorrection(Measurement deltaRCorrected, Measurement measured, Measurement theoreticalReflection ) 
        {
            return Convert(TccReflectionFacade.InvDeltaRCorrection(Convert(deltaRCorrected), Convert(measured), Convert(theoreticalReflection)));
        }

        /// <summary>
        /// MultiAngle converts the measurement first, then MaiSai runs on the result, and either
        /// step can be overridden. With the default MaiSai, the converted measurement must be an
        /// AM3ReflectionMeasurement, or the cast throws InvalidCastException.
        /// </summary>
        public Measurement MaiSai(Measurement original)
        {
            return Convert(MaiSai(MultiAngle(original)));
        }

        /// <summary>
        /// Builds a new Measurement that copies the instrument type, the date and each reflection's
        /// geometry, and subtracts gloss from every reflection value. The input is left unchanged.
        /// For example, 0.35 with gloss 0.05 gives 0.30. Values are not clamped, so a value smaller
        /// than gloss becomes negative.
        /// </summary>
        public Measurement ApplyGlossCorrection(Measurement measurement, double gloss)
        {
            Measurement result = new Measurement();
            result.InstrumentType = measurement.InstrumentType;
            result.MeasureDate = measurement.MeasureDate;
            result.Reflections = new List<Reflection>();

            for (int i = 0; i < measurement.Reflections.Count; i++)
            {
                Reflection reflection = measurement.Reflections[i];

                Reflection reflectioncorected = new Reflection();
                reflectioncorected.Geometry = reflection.Geometry;
                reflectioncorected.ReflectionValues = new List<ReflectionValue>();

                for (int count = 0; count < reflection.ReflectionValues.Count; count++)
                {
                    ReflectionValue reflvalue = reflection.ReflectionValues[count];
                    ReflectionValue reflvaluecorrected = new ReflectionValue(reflvalue.Wavelength, reflvalue.Reflection - gloss);

                    reflectioncorected.ReflectionValues.Add(reflvaluecorrected);
                }

                result.Reflections.Add(reflectioncorected);
            }


            return result;
        }

        /// <summary>
        /// Same copy as ApplyGlossCorrection but adds gloss. Applying both with the same gloss
        /// returns the original values, apart from floating-point rounding.
        /// </summary>
        public Measurement ReverseGlossCorrection(Measurement measurement, double gloss)
        {
            Measurement result = new Measurement();
            result.InstrumentType = measurement.InstrumentType;
            result.MeasureDate = measurement.MeasureDate;
            result.Reflections = new List<Reflection>();

            for (int i = 0; i < measurement.Reflections.Count; i++)
            {
                Reflection reflection = measurement.Reflections[i];

                Reflection reflectioncorected = new Reflection();
                reflectioncorected.Geometry = reflection.Geometry;
                reflectioncorected.ReflectionValues = new List<ReflectionValue>();

                for (int count = 0; count < reflection.ReflectionValues.Count; count++)
                {
                    ReflectionValue reflvalue = reflection.ReflectionValues[count];
                    ReflectionValue reflvaluecorrected = new ReflectionValue(reflvalue.Wavelength, reflvalue.Reflection + gloss);

                    reflectioncorected.ReflectionValues.Add(reflvaluecorrected);
                }

                result.Reflections.Add(reflectioncorected);
            }

            return result;
        }

        /// <summary>
        /// Each formula gets its own FdFormula and its own KSMap from the same ksTable. The
        /// illuminant and observer are translated with Map before the subclass compares the two
        /// generated reflections.
        /// </summary>
        public double CalculateColorDifference(Formula original, Formula imitation, KSTable ksTable, IlluminantType illuminant, ObserverType observer)
        {
            FdFormula fdOriginal = new FdFormula(original);
            ReflectionMeasurement orig = GenerateReflection(fdOriginal, this.GetKSMap(fdOriginal, ksTable));

            FdFormula fdImitation = new FdFormula(imitation);
            ReflectionMeasurement imit = GenerateReflection(fdImitation, this.GetKSMap(fdImitation, ksTable));

            return this.CalculateColorDifference(orig, imit, Map(illuminant), Map(observer));
        }

        protected abstract double CalculateColorDifference(ReflectionMeasurement original, ReflectionMeasurement imitation, CIEIlluminant illuminant, CIEObserver observer);

        /// <summary>
        /// Both Lch arrays are converted to TLCh in their original order, so the subclass compares
        /// them position by position.
        /// </summary>
        public double CalculateColorDifference(Lch[] lchStandard, Lch[] lchImitation)
        {
            return this.CalculateColorDifference(this.Convert(lchStandard), this.Convert(lchImitation));
        }

        public double CalculateColorDifference(Measurement original, Measurement imitation, IlluminantType illuminant, ObserverType observer)
        {
            return this.CalculateColorDifference(this.Convert(original), this.Convert(imitation), Map(illuminant), Map(observer));
        }

        /// <summary>
        /// Defaults to D65 and the 10-degree observer, the same pair CalculateEffect uses.
        /// </summary>
        public double CalculateColorDifference(Measurement original, Measurement imitation)
        {
            return this.CalculateColorDifference(original, imitation, IlluminantType.D65, ObserverType.Deg10);
        }

        protected abstract double CalculateColorDifference(BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Lab original, BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Lab imitation);

        public double CalculateCurveIndex(Measurement original, Measurement imitation)
        {
            return CalculateCurveIndex(Convert(original), Convert(imitation));
        }


        /// <summary>
        /// Copies each facade Lab into a new domain Lab, mapping L, a and b to L, A and B and
        /// keeping the array order and length.
        /// </summary>
        public Lab[] GetMaxdLab(Measurement measurement, double maxColorDifference)
        {
            BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Lab[] tmp = GetMaxdLab(Convert(measurement), maxColorDifference);
            Lab[] lab = new Lab[tmp.Length];

            int i = 0;
            foreach (BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Lab item in tmp)
            {
                Lab newLab = new Lab();
                newLab.L = item.L;
                newLab.A = item.a;
                newLab.B = item.b;
                lab[i++] = newLab;
            }

            return lab;
        }

        protected abstract double CalculateCurveIndex(ReflectionMeasurement original, ReflectionMeasurement imitation);

        protected abstract BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Lab[] GetMaxdLab(ReflectionMeasurement measurement, double maxColorDifference);

        /// <summary>
        /// With onlyExamineSolidToners set, only solid colorants qualify. Otherwise solid, metal
        /// and pearl colorants qualify.
        /// </summary>
        protected static bool UseColorantInLowestEffect(FormulaColorant colorant, bool onlyExamineSolidToners)
        {
            if (onlyExamineSolidToners)
            {
                return colorant.IsSolid();
            }
            else
            {
                return colorant.IsSolidMetalOrPearl();
            }
        }

        /// <summary>
        /// Starts from sqrt(Double.MaxValue) and a null name. Both are returned unchanged when
        /// fewer than two colorants qualify. Otherwise the full formula's reflection is generated
        /// once, and each qualifying colorant is scored with CalculateEffect. Only a strictly
        /// smaller effect replaces the current best, so on a tie the earlier colorant wins. A
        /// colorant whose evaluation failed keeps the initial value and is never chosen.
        /// </summary>
        public virtual void CalculateLowestEffect(Formula formula, bool onlyExamineSolidToners, KSTable ksTable, out string colorantName, out double lowestEffect)
        {
            lowestEffect = Math.Sqrt(Double.MaxValue);
            colorantName = null;
            List<FormulaColorant> formulaColorants = formula.FormulaColorants;
            List<int> colorantsToExamine = new List<int>();

            for (int i = 0; i < formulaColorants.Count; i++)
            {
                if (UseColorantInLowestEffect(formulaColorants[i], onlyExamineSolidToners))
                {
                    colorantsToExamine.Add(i);
                }
            }

            // With a single qualifying colorant there is nothing to compare against, so no
            // reflection is generated at all.
            if (colorantsToExamine.Count > 1)
            {
                // Goes through the public GenerateReflection, which returns a domain Measurement,
                // and then back through Convert to get a ReflectionMeasurement for the
                // comparisons.
                ReflectionMeasurement original = Convert(GenerateReflection(formula, ksTable));

                for (int i = 0; i < colorantsToExamine.Count; i++)
                {
                    int colorantPos = colorantsToExamine[i];

                    double effect = CalculateEffect(colorantPos, formulaColorants, ksTable, original);

                    if (lowestEffect > effect)
                    {
                        lowestEffect = effect;
                        colorantName = formulaColorants[colorantPos].ColorantName;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a formula without the colorant at position and rescales the rest by 1 / (1 - its
        /// concentration), capping each at 1. For example, removing 0.5 gives coefficient 2, so
        /// remaining 0.2 and 0.3 become 0.4 and 0.6. The result is the color difference to the
        /// original under D65 and the 10-degree observer. Components that Added rejects, which are
        /// colorants other than solid, metallic, pearl or desorienter, are dropped from the reduced
        /// formula.
        /// </summary>
        private double CalculateEffect(int position, List<FormulaColorant> formulaColorants, KSTable ksTable, ReflectionMeasurement originalMeasurement)
        {
            FormulaColorant colorant = formulaColorants[position];

            double coefficient = 1 / (1d - colorant.Concentration);

            FdFormula reducedFormula = new FdFormula();

            for (int i = 0; i < formulaColorants.Count; i++)
            {
                if (i != position)
                {
                    FormulaColorant toBeIncluded = formulaColorants[i];
                    FormulaColorant newConcentration = new FormulaColorant(toBeIncluded.ColorantType);
                    newConcentration.ColorantName = toBeIncluded.ColorantName; 
                    newConcentration.Concentration = Math.Min(1d, toBeIncluded.Concentration * coefficient);
                    reducedFormula.Added(newConcentration);

                }
            }

            // If the calculation throws ArithmeticException, this large default is returned. That
            // makes the failed colorant rank as having a large effect.
            double colorDifference = Math.Sqrt(Double.MaxValue);

            try
            {
                colorDifference = this.CalculateColorDifference(originalMeasurement,
                                                                GenerateReflection(reducedFormula,
                                                                GetKSMap(reducedFormula, ksTable)),
                                                                CIEIlluminant.D65, CIEObserver.Degrees10);
            }
            catch (ArithmeticException) {}

            return colorDifference;
        }

        /// <summary>
        /// Casts to AM3ReflectionMeasurement before calling the facade. Any other
        /// ReflectionMeasurement type throws InvalidCastException unless a subclass overrides this.
        /// </summary>
        protected virtual ReflectionMeasurement MaiSai(ReflectionMeasurement original)
        {
            return TccReflectionFacade.MaiSai((AM3ReflectionMeasurement)original);
        }

        /// <summary>
        /// By default this is only the abstract Convert. Subclasses can override it to prepare
        /// multi-angle data before MaiSai.
        /// </summary>
        protected virtual ReflectionMeasurement MultiAngle(Measurement original)
        {
            return Convert(original);
        }

        /// <summary>
        /// Builds a MacBethReflectionMeasurement directly from the reflections with gloss 0,
        /// bypassing the abstract Convert, and converts it with Macbeth2AM3.
        /// </summary>
        public Measurement ConvertMacBethToAM3Level(Measurement macBethMeasurement)
        {
            MacBethReflectionMeasurement macbeth = Convert2MacBeth(macBethMeasurement);

            AM3ReflectionMeasurement am3 = TccReflectionFacade.Macbeth2AM3(macbeth);

            return this.Convert(am3);
        }

        /// <summary>
        /// Same path as ConvertMacBethToAM3Level, but uses Macbeth2BykMac.
        /// </summary>
        public Measurement ConvertMacBethToBykMacLevel(Measurement macBethMeasurement)
        {
            MacBethReflectionMeasurement macbeth = this.Convert2MacBeth(macBethMeasurement);

            AM3ReflectionMeasurement am3 = TccReflectionFacade.Macbeth2BykMac(macbeth);

            return this.Convert(am3);
        }

        /// <summary>
        /// Builds the AM3 measurement directly from the reflections with gloss 0 and applies
        /// Correct2BykMac.
        /// </summary>
        public Measurement CorrectAm3ToBykmacLevel(Measurement am3Measurement)
        {
            AM3ReflectionMeasurement am3 = Convert2AM3(am3Measurement);

            AM3ReflectionMeasurement bykMac = TccReflectionFacade.Correct2BykMac(am3);

            return Convert(bykMac);
        }

        /// <summary>
        /// Uses the FdReflectionCurves constructor that derives each curve's wavelength range from
        /// its own first two values. Every reflection therefore needs at least two values.
        /// </summary>
        private MacBethReflectionMeasurement Convert2MacBeth(Measurement reflectionMeasurement)
        {
            FdReflectionCurves reflectionCurves = new FdReflectionCurves(reflectionMeasurement.Reflections);

            return new MacBethReflectionMeasurement(reflectionCurves.ToArray());
        }
        private AM3ReflectionMeasurement Convert2AM3(Measurement reflectionMeasurement)
        {
            FdReflectionCurves reflectionCurves = new FdReflectionCurves(reflectionMeasurement.Reflections);

            return new AM3ReflectionMeasurement(reflectionCurves.ToArray());
        }
    }
}

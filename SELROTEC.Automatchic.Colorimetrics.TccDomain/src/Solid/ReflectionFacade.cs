/*
 * Generates and compares solid-colour reflections with the KM model on the first diffuse/8° curve,
 * measuring colour difference in ΔEcmc. CalculateLowestEffect looks for the eligible colorant
 * whose removal changes the predicted colour least, scaling the remaining colorants up to fill its
 * share. The product supplies the gloss for converting measurements and the Saunderson data for
 * generation. Generation itself uses the shared PerceptionFacade.Gloss. The Diffuse8 casts depend
 * on Convert and CreateKSMap returning those types.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;
using SELROTEC.Automatchic.Domain;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using Formula = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Formula;
using FormulaColorant = SELROTEC.Automatchic.Domain.FormulaColorant;
using Saunderson = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Saunderson;
using Lab = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Lab;
using Reflection = SELROTEC.Automatchic.Domain.Reflection;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain.Solid
{
    [ExcludeFromCodeCoverage]
    internal sealed class ReflectionFacade : BaseReflectionFacade
    {
        /// <summary>
        /// Stays null when the product is null or has no Saunderson data, and is then passed to
        /// generation as null.
        /// </summary>
        private readonly Saunderson Saunderson;

        private readonly double Gloss;

        /// <summary>
        /// This is a workaround that enables the creation of the <see cref="PerceptionFacade" /> independently
        /// of the <see cref="ReflectionFacade" />
        /// </summary>
        public ReflectionFacade(Product product, IFacadeFactory facadeFactory)
            : base(facadeFactory, PhysicalModelType.Solid)
        {
            // A null product leaves Gloss at 0.0 and Saunderson null.
            if (product == null)
            {
                return;
            }

            this.Gloss = product.Gloss;

            if (product.Saunderson != null)
            {
                this.Saunderson = product.Saunderson.ToTCCSaunderson();
            }
        }

        protected sealed override ReflectionMeasurement GenerateReflection(Formula formula, KSMap ksMap)
        {
            // Generation uses PerceptionFacade.Gloss, while Convert uses the product's Gloss.
            return TccReflectionFacade.GenerateReflectionKM(formula, (Diffuse8KSMap) ksMap, this.Saunderson, PerceptionFacade.Gloss);
        }

        protected override double CalculateColorDifference(ReflectionMeasurement original, ReflectionMeasurement imitation,
                                                           CIEIlluminant illuminant, CIEObserver observer)
        {
            // Compares only the first curve of each measurement.
            return this.ColorDifferenceFacade.CalculateDeltaEcmc(original[0], imitation[0], illuminant, observer);
        }

        protected override double CalculateColorDifference(Lab original, Lab imitation)
        {
            return this.ColorDifferenceFacade.CalculateDeltaEcmc(original, imitation);
        }

        protected override double CalculateColorDifference(TLCh[] lchsStandard, TLCh[] lchsImitation)
        {
            // Uses only the first LCh of each array, with the fixed arguments 1.5 and 1.
            return ColorDifferences.dEcmc(lchsStandard[0], lchsImitation[0], 1.5, 1);
        }

        protected override double CalculateCurveIndex(ReflectionMeasurement original, ReflectionMeasurement imitation)
        {
            return this.ColorDifferenceFacade.CalculateCurveIndex((Diffuse8ReflectionMeasurement) original,
                                                                  (Diffuse8ReflectionMeasurement) imitation);
        }

        protected override Lab[] GetMaxdLab(ReflectionMeasurement measurement, double maxColorDifference)
        {
            // Returns a one-element array computed from the first curve.
            return new[] { this.ColorDifferenceFacade.CalculatedEcmc2MaxdLab(measurement[0], maxColorDifference) };
        }


        public override void CalculateLowestEffect(Domain.Formula formula, bool onlyExamineSolidToners, KSTable ksTable,
            out string colorantName, out double lowestEffect)
        {
            // Starts at sqrt(Double.MaxValue) so that any computed difference is smaller; if it is
            // still this value at the end, no colorant was chosen.
            lowestEffect = Math.Sqrt(Double.MaxValue);
            colorantName = null;

            IList<FormulaColorant> formulaColorants = formula.FormulaColorants;
            IList<int> validPositions = new List<int>();
            for (int i = 0; i < formulaColorants.Count; i++)
            {
                if (UseColorantInLowestEffect(formulaColorants[i], onlyExamineSolidToners))
                {
                    validPositions.Add(i);
                }
            }

            // With fewer than two eligible colorants there is nothing to compare, and colorantName
            // stays null.
            if (validPositions.Count > 1)
            {
                // The reference colour is the prediction for the full formula, not a measurement.
                ReflectionMeasurement originalReflectionMeasurement = this.Convert(this.GenerateReflection(formula, ksTable));
                Lab originalLab = TccPerceptionFacade.CalculateLab(originalReflectionMeasurement[0], CIEIlluminant.D65, CIEObserver.C2Deg);


                for (int i = 0; i < validPositions.Count; i++)
                {
                    int position = validPositions[i];
                    double effect = this.CalculateEffect(position, formulaColorants, ksTable, originalLab);

                    // The strict comparison keeps the earliest colorant on a tie and never picks
                    // an effect equal to the starting value.
                    if (lowestEffect > effect)
                    {
                        lowestEffect = effect;
                        colorantName = formulaColorants[position].ColorantName;
                    }
                }
            }
        }

        private double CalculateEffect(int position, IList<FormulaColorant> formulaColorants, KSTable ksTable, Lab originalLab)
        {
            FormulaColorant removedFormulaColorant = formulaColorants[position];
            // The discount scales the remaining colorants up to fill the removed share: removing a
            // colorant at 0.2 gives 1/(1-0.2) = 1.25, so a colorant at 0.4 becomes 0.5.
            var discount = 1.0 / (1.0 - removedFormulaColorant.Concentration);

            var formula = new FdFormula();
            for (var i = 0; i < formulaColorants.Count; i++)
            {
                if (i != position)
                {
                    FormulaColorant fc = formulaColorants[i];
                    // Clones are used so that the caller's colorants are not modified.
                    var clone = new FormulaColorant(fc.ColorantType);
                    clone.ColorantName = fc.ColorantName;

                    // Each scaled concentration is capped at 1.0.
                    clone.Concentration = Math.Min(1.0, fc.Concentration * discount);
                    formula.Added(clone);
                }
            }

            var effect = Math.Sqrt(Double.MaxValue);

            try
            {
                var generatedReflectionMeasurement = this.GenerateReflection(formula, this.GetKSMap(formula, ksTable));
                Lab imitationLab = TccPerceptionFacade.CalculateLab(generatedReflectionMeasurement[0], CIEIlluminant.D65, CIEObserver.C2Deg);
                effect = this.CalculateColorDifference(originalLab, imitationLab);
            }
            catch (ArithmeticException)
            {
            }

            return effect;
        }

        protected sealed override ReflectionMeasurement Convert(Measurement reflectionMeasurement)
        {
            return new Diffuse8ReflectionMeasurement(new FdReflectionCurve(reflectionMeasurement.Reflections[0],
                                                                                 WaveLengthRange.Default10nm,
                                                                                 this.Gloss));
        }

        protected sealed override ReflectionMeasurement MultiAngle(Measurement original)
        {
            // Builds a multi-angle AM3 measurement from all reflections, unlike Convert, which
            // uses only the first.
            return new AM3ReflectionMeasurement(new FdReflectionCurves(original.Reflections, WaveLengthRange.Default10nm).ToArray());
        }

        protected sealed override KSMap CreateKSMap()
        {
            return new Diffuse8KSMap(WaveLengthRange.Default10nm);
        }
    }
}

/*
 * Chooses the formulation methods for the Polybase product and plugs product-specific filters into
 * them. The bank-search and correction factories pick a solid or an effect variant by ModelType.
 * Generation always uses the solid variant. Each nested method subclass overrides only the two
 * hooks that register a preparation filter on FilterHost.Optimizer and a finishing filter on
 * FilterHost.Corrector. The optimizer filters report how much formula space is preserved. The
 * corrector filters look up each colorant's density in a fixed table, derive a matting additive
 * amount from the colorants' volume, append it to the first formula (the effect filter may also
 * append T855), and return the added fraction.
 */
#region

using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid;
using SELROTEC.Automatchic.Domain;

#endregion

namespace SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile {
    /// <summary>
    /// Sealed product profile; its behaviour beyond the base comes from the overrides and the
    /// private nested types below.
    /// </summary>
    public sealed class Polybase : DefaultProduct {
        /// <summary>
        /// Fixed to false for Polybase, whatever the base default is.
        /// </summary>
        public override bool DefaultBinderHandling {
            get { return false; }
        }

        /// <summary>
        /// The model type goes to the base, which exposes it as ModelType; the bank-search and
        /// correction factories branch on it.
        /// </summary>
        public Polybase(PhysicalModelType type)
            : base(type) {
        }

        /// <summary>
        /// Solid models get the solid bank search; any other model type falls to the effect
        /// variant. The cast on the first branch gives the conditional expression a common type.
        /// </summary>
        public override IFormulationMethod GetBankSearchMethod(BankSearchDetails details) {
            return ((ModelType == PhysicalModelType.Solid)
                    ? new Solid_BankSearchMethod(details) as IFormulationMethod
                    : new Effect_BankSearchMethod(details));
        }

        /// <summary>
        /// Same split as bank search: solid correction for Solid, effect correction for every other
        /// model type.
        /// </summary>
        public override IFormulationMethod GetCorrectionMethod(CorrectionDetails details) {
            return ((ModelType == PhysicalModelType.Solid)
                    ? new Solid_CorrectionMethod(details) as IFormulationMethod
                    : new Effect_CorrectionMethod(details));
        }

        /// <summary>
        /// Unlike the other two factories this ignores ModelType, so an effect-model Polybase still
        /// generates with the solid filters.
        /// </summary>
        public override IFormulationMethod GetGenerateMethod(GenerateDetails details) {
            return new Solid_GenerateMethod(details);
        }

        /// <summary>
        /// Solid bank search whose only change is which filters get registered. Each hook call
        /// creates a new filter instance that holds this method as its context.
        /// </summary>
        private class Solid_BankSearchMethod : Methods.Solid.BankSearchMethod {
            public Solid_BankSearchMethod(BankSearchDetails details)
                : base(details) {
            }

            /// <summary>
            /// Replaces the default optimizer preparation filter with one that reserves binder plus
            /// gloss corrector space.
            /// </summary>
            protected override void AddOptimizerPreparationFilter() {
                FilterHost.Optimizer.Filters.Add(new SolidOptimizerPreparationBinderHandler(this));
            }

            /// <summary>
            /// Registers the Polybase finishing filter on the corrector, which appends the C650
            /// matting additive.
            /// </summary>
            protected override void AddCorrectorPreparationFilter() {
                FilterHost.Corrector.Filters.Add(new SolidCorrectorFinishBinderHandler(this));
            }
        }

        /// <summary>
        /// Solid correction with the same two Polybase filters as the solid bank search.
        /// </summary>
        private class Solid_CorrectionMethod : Methods.Solid.CorrectionMethod {
            public Solid_CorrectionMethod(CorrectionDetails details)
                : base(details) {
            }

            protected override void AddOptimizerPreparationFilter() {
                FilterHost.Optimizer.Filters.Add(new SolidOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter() {
                FilterHost.Corrector.Filters.Add(new SolidCorrectorFinishBinderHandler(this));
            }
        }

        /// <summary>
        /// Solid generation with the same two Polybase filters; also used for non-solid model types
        /// through GetGenerateMethod.
        /// </summary>
        private class Solid_GenerateMethod : Methods.Solid.GenerateMethod {
            public Solid_GenerateMethod(GenerateDetails details)
                : base(details) {
            }

            protected override void AddOptimizerPreparationFilter() {
                FilterHost.Optimizer.Filters.Add(new SolidOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter() {
                FilterHost.Corrector.Filters.Add(new SolidCorrectorFinishBinderHandler(this));
            }
        }

        /// <summary>
        /// Optimizer-side filter for solid models: the preserved space is the binder sum plus the
        /// gloss corrector sum from the formula analysis.
        /// </summary>
        private class SolidOptimizerPreparationBinderHandler : OptimizerPreparationFilter {
            public SolidOptimizerPreparationBinderHandler(IMethodContext<IDataLoader> context) : base(context) {
            }

            internal override double CalculatePreservedSpace(Candidate candidate,
                                                             OptimizationPreparationData data) {
                // The candidate is not consulted. For example, BinderSum 0.5 and GlossCorrectorSum
                // 0.05 give 0.55.
                return data.FormulaAnalysis.BinderSum + data.FormulaAnalysis.GlossCorrectorSum;
            }
        }

        /// <summary>
        /// Corrector-side finishing filter for solid models. It converts the formula's colorant
        /// concentrations to volume via the density table and adds a matting amount scaled from
        /// that volume.
        /// </summary>
        private class SolidCorrectorFinishBinderHandler : CorrectorFinishFormulaFilter {
            /// <summary>
            /// The same instance is stored in the table under T855, so a change to its Density also
            /// changes the table entry.
            /// </summary>
            public readonly ComponentInfo T855Info;
            /// <summary>
            /// Maps colorant name to density under the default case-sensitive string comparer. A
            /// name missing here makes AddNonColoredComponents throw.
            /// </summary>
            private readonly Dictionary<string, ComponentInfo> _components = new Dictionary<string, ComponentInfo>();

            /// <summary>
            /// Builds the table anew for every filter instance. Dictionary.Add throws on a repeated
            /// key, so a duplicated name here would fail construction instead of overwriting.
            /// </summary>
            public SolidCorrectorFinishBinderHandler(IMethodContext<IDataLoader> methodContext) : base(methodContext) {
                _components.Add("T210", new ComponentInfo {Density = 1.028});
                _components.Add("T211", new ComponentInfo {Density = 1.041});
                _components.Add("T212", new ComponentInfo {Density = 1.034});
                _components.Add("T213", new ComponentInfo {Density = 1.035});
                _components.Add("T214", new ComponentInfo {Density = 1.024});
                _components.Add("T215", new ComponentInfo {Density = 1.041});
                _components.Add("T216", new ComponentInfo {Density = 1.05});
                _components.Add("T220", new ComponentInfo {Density = 1.036});
                _components.Add("T221", new ComponentInfo {Density = 1.165});
                _components.Add("T223", new ComponentInfo {Density = 1.713});
                _components.Add("T224", new ComponentInfo {Density = 1.029});
                _components.Add("T225", new ComponentInfo {Density = 1.391});
                _components.Add("T226", new ComponentInfo {Density = 1.023});
                _components.Add("T227", new ComponentInfo {Density = 1.428});
                _components.Add("T228", new ComponentInfo {Density = 1.288});
                _components.Add("T229", new ComponentInfo {Density = 1.415});
                _components.Add("T230", new ComponentInfo {Density = 1.145});
                _components.Add("T231", new ComponentInfo {Density = 1.309});
                _components.Add("T232", new ComponentInfo {Density = 1.553});
                _components.Add("T238", new ComponentInfo {Density = 1.05});
                _components.Add("T239", new ComponentInfo {Density = 1.065});
                _components.Add("T242", new ComponentInfo {Density = 1.026});
                _components.Add("T243", new ComponentInfo {Density = 1.041});
                _components.Add("T244", new ComponentInfo {Density = 1.068});
                _components.Add("T246", new ComponentInfo {Density = 0.998});
                _components.Add("T247", new ComponentInfo {Density = 1.018});
                _components.Add("T248", new ComponentInfo {Density = 1.037});
                _components.Add("T251", new ComponentInfo {Density = 1.022});
                _components.Add("T254", new ComponentInfo {Density = 1.047});
                _components.Add("T255", new ComponentInfo {Density = 1.032});
                _components.Add("T264", new ComponentInfo {Density = 1.130});
                _components.Add("T265", new ComponentInfo {Density = 1.096});
                _components.Add("T272", new ComponentInfo {Density = 1.195});
                _components.Add("T273", new ComponentInfo {Density = 1.037});
                _components.Add("T275", new ComponentInfo {Density = 1.028});
                _components.Add("T276", new ComponentInfo {Density = 1.057});
                _components.Add("T277", new ComponentInfo {Density = 0.972});
                _components.Add("T280", new ComponentInfo {Density = 1.139});
                _components.Add("T283", new ComponentInfo {Density = 1.027});
                _components.Add("T286", new ComponentInfo {Density = 1.604});
                _components.Add("T287", new ComponentInfo {Density = 1.073});
                _components.Add("T290", new ComponentInfo {Density = 1.04});
                _components.Add("T291", new ComponentInfo {Density = 1.024});
                _components.Add("T292", new ComponentInfo {Density = 1.039});
                _components.Add("T293", new ComponentInfo {Density = 0.920});
                _components.Add("T294", new ComponentInfo {Density = 1.006});
                _components.Add("T295", new ComponentInfo {Density = 1.662});
                _components.Add("T321", new ComponentInfo {Density = 1.023});
                _components.Add("T322", new ComponentInfo {Density = 1.033});
                _components.Add("T323", new ComponentInfo {Density = 1.057});
                _components.Add("T324", new ComponentInfo {Density = 1.053});
                _components.Add("T325", new ComponentInfo {Density = 1.09});
                _components.Add("T401", new ComponentInfo {Density = 3.100});
                _components.Add("T402", new ComponentInfo {Density = 3.200});
                _components.Add("T403", new ComponentInfo {Density = 3.300});
                _components.Add("T404", new ComponentInfo {Density = 3.500});
                _components.Add("T405", new ComponentInfo {Density = 3.400});
                _components.Add("T406", new ComponentInfo {Density = 3.600});
                _components.Add("T407", new ComponentInfo {Density = 3.300});
                _components.Add("T408", new ComponentInfo {Density = 3.300});
                _components.Add("T409", new ComponentInfo {Density = 3.400});
                _components.Add("T410", new ComponentInfo {Density = 3.300});
                _components.Add("T411", new ComponentInfo {Density = 3.400});
                // Kept in a field as well as in the table; see the field comment above.
                T855Info = new ComponentInfo {Density = 0.949};
                _components.Add("T855", T855Info);
                _components.Add("T885", new ComponentInfo {Density = 1.118});
                _components.Add("T888", new ComponentInfo {Density = 0.979});
                _components.Add("T890", new ComponentInfo {Density = 1.024});
                _components.Add("C200", new ComponentInfo {Density = 0.955});
                _components.Add("C200F", new ComponentInfo {Density = 1.036});
                _components.Add("C28", new ComponentInfo {Density = 0.944});
                _components.Add("T628", new ComponentInfo {Density = 0.996});
                _components.Add("C35", new ComponentInfo {Density = 0.998});
                _components.Add("C35LV", new ComponentInfo {Density = 1.0185});
                _components.Add("R20", new ComponentInfo {Density = 0.854});
                _components.Add("C38", new ComponentInfo {Density = 0.984});
                _components.Add("C600", new ComponentInfo {Density = 0.905});
                _components.Add("C650", new ComponentInfo {Density = 0.880});
                _components.Add("460F", new ComponentInfo {Density = 0.989});
            }

            /// <summary>
            /// Reads only the first formula of the candidate. The data argument is used only when
            /// passed on to AddGlossCorrector.
            /// </summary>
            internal override double AddNonColoredComponents(
                Candidate candidate,
                OptimizationPreparationData data) {
                // Accumulates concentration divided by density for every colorant already in the
                // formula. For example, T210 at 0.1028 contributes 0.1028/1.028 = 0.1.
                double volume = 0;
                foreach (var colorant in candidate.Formulas[0].FormulaColorants) {
                    ComponentInfo info;
                    // An unknown colorant stops the finishing step with a plain Exception naming
                    // it. Nothing has been appended by then, because additions happen only after
                    // the loop.
                    if (!_components.TryGetValue(colorant.ColorantName, out info))
                        throw new Exception(String.Format("Formula contains colorant {0} which cannot be found in the known list of colorants for product PolyBase", colorant.ColorantName));
                    volume += colorant.Concentration/info.Density;
                }
                // The initial matting amount is the volume times three times the C650 density. For
                // volume 0.1 that is 0.1*3*0.880 = 0.264.
                double matting = volume*3*_components["C650"].Density;
                double remaining = 1.0;
                // AddGlossCorrector comes from the base filter. The fraction it returns narrows
                // what matting may take.
                double glossCorrector = AddGlossCorrector(candidate, data);
                // Scales matting to the space left after the gloss corrector and normalises it by
                // the enlarged total. With gloss 0 this gives 0.264*(1-0)/(1+0.264) ≈ 0.209. An
                // empty formula yields volume 0 and therefore matting 0.
                matting *= ((remaining - glossCorrector)/(remaining + matting));
                // Appended after the loop, so the new entry is not counted in the volume. It is
                // added even when its concentration is zero.
                candidate.Formulas[0].FormulaColorants.Add(new FormulaColorant(ColorantType.Additive) {ColorantName="C650", Concentration=matting});
                // Returns the total non-colored fraction added: matting plus gloss corrector.
                return matting + glossCorrector;
            }

            /// <summary>
            /// Holds only a density. The effect filter declares its own class with extra flags.
            /// </summary>
            public class ComponentInfo {
                public double Density;
            }
        }

        /// <summary>
        /// Effect bank search that registers the effect-specific Polybase filters instead of the
        /// defaults.
        /// </summary>
        private class Effect_BankSearchMethod :
            SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect.BankSearchMethod {
            public Effect_BankSearchMethod(BankSearchDetails details)
                : base(details) {
            }

            /// <summary>
            /// Optimizer filter that reserves only the binder sum.
            /// </summary>
            protected override void AddOptimizerPreparationFilter() {
                FilterHost.Optimizer.Filters.Add(new EffectOptimizerPreparationBinderHandler(this));
            }

            /// <summary>
            /// Finishing filter that picks C600 or C650 and may add T855.
            /// </summary>
            protected override void AddCorrectorPreparationFilter() {
                FilterHost.Corrector.Filters.Add(new EffectCorrectorFinishBinderHandler(this));
            }
        }

        /// <summary>
        /// Effect correction with the same pair of effect filters as the effect bank search.
        /// </summary>
        private class Effect_CorrectionMethod :
            SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect.CorrectionMethod {
            public Effect_CorrectionMethod(CorrectionDetails details) : base(details) {
            }

            protected override void AddOptimizerPreparationFilter() {
                FilterHost.Optimizer.Filters.Add(new EffectOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter() {
                FilterHost.Corrector.Filters.Add(new EffectCorrectorFinishBinderHandler(this));
            }
        }

        /// <summary>
        /// Optimizer-side filter for effect models. Unlike the solid one, it leaves the gloss
        /// corrector sum out of the preserved space.
        /// </summary>
        private class EffectOptimizerPreparationBinderHandler :
            SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect.OptimizerPreparationFilter {
            public EffectOptimizerPreparationBinderHandler(IMethodContext<IDataLoader> context) : base(context) {
            }

            internal override double CalculatePreservedSpace(Candidate candidate,
                                                             OptimizationPreparationData data) {
                // For example, BinderSum 0.5 gives 0.5 regardless of any gloss corrector.
                return data.FormulaAnalysis.BinderSum;
            }
        }

        /// <summary>
        /// Corrector-side finishing filter for effect models. Colorants flagged Pearl enlarge both
        /// the total and the volume and cause a T855 entry. Colorants flagged BinderSelector decide
        /// which flat additive is used.
        /// </summary>
        private class EffectCorrectorFinishBinderHandler :
            SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect.CorrectorFinishFormulaFilter {
            /// <summary>
            /// Supplies the density used to turn the extra Pearl amount into volume, and matches
            /// the T855 table entry.
            /// </summary>
            private readonly ComponentInfo T855Info;
            /// <summary>
            /// Same keys and densities as the solid table, plus the Pearl and BinderSelector flags.
            /// </summary>
            private readonly Dictionary<string, ComponentInfo> _components = new Dictionary<string, ComponentInfo>();

            /// <summary>
            /// As in the solid filter, a repeated key would make Dictionary.Add throw during
            /// construction.
            /// </summary>
            public EffectCorrectorFinishBinderHandler(IMethodContext<IDataLoader> methodContext)
                : base(methodContext) {
                // Entries marked BinderSelector count toward the ratio that chooses C600 over
                // C650.
                _components.Add("T210", new ComponentInfo {Density = 1.028, BinderSelector = true});
                _components.Add("T211", new ComponentInfo {Density = 1.041, BinderSelector = true});
                _components.Add("T212", new ComponentInfo {Density = 1.034, BinderSelector = true});
                _components.Add("T213", new ComponentInfo {Density = 1.035, BinderSelector = true});
                _components.Add("T214", new ComponentInfo {Density = 1.024, BinderSelector = true});
                _components.Add("T215", new ComponentInfo {Density = 1.041, BinderSelector = true});
                _components.Add("T216", new ComponentInfo {Density = 1.05, BinderSelector = true});
                _components.Add("T220", new ComponentInfo {Density = 1.036});
                _components.Add("T221", new ComponentInfo {Density = 1.165});
                _components.Add("T223", new ComponentInfo {Density = 1.713});
                _components.Add("T224", new ComponentInfo {Density = 1.029});
                _components.Add("T225", new ComponentInfo {Density = 1.391});
                _components.Add("T226", new ComponentInfo {Density = 1.023});
                _components.Add("T227", new ComponentInfo {Density = 1.428});
                _components.Add("T228", new ComponentInfo {Density = 1.288});
                _components.Add("T229", new ComponentInfo {Density = 1.415});
                _components.Add("T230", new ComponentInfo {Density = 1.145});
                _components.Add("T231", new ComponentInfo {Density = 1.309});
                _components.Add("T232", new ComponentInfo {Density = 1.553});
                _components.Add("T238", new ComponentInfo {Density = 1.05});
                _components.Add("T239", new ComponentInfo {Density = 1.065});
                _components.Add("T242", new ComponentInfo {Density = 1.026});
                _components.Add("T243", new ComponentInfo {Density = 1.041});
                _components.Add("T244", new ComponentInfo {Density = 1.068});
                _components.Add("T246", new ComponentInfo {Density = 0.998});
                _components.Add("T247", new ComponentInfo {Density = 1.018});
                _components.Add("T248", new ComponentInfo {Density = 1.037});
                _components.Add("T251", new ComponentInfo {Density = 1.022});
                _components.Add("T254", new ComponentInfo {Density = 1.047});
                _components.Add("T255", new ComponentInfo {Density = 1.032});
                _components.Add("T264", new ComponentInfo {Density = 1.130});
                _components.Add("T265", new ComponentInfo {Density = 1.096});
                _components.Add("T272", new ComponentInfo {Density = 1.195});
                _components.Add("T273", new ComponentInfo {Density = 1.037});
                _components.Add("T275", new ComponentInfo {Density = 1.028});
                _components.Add("T276", new ComponentInfo {Density = 1.057});
                _components.Add("T277", new ComponentInfo {Density = 0.972});
                _components.Add("T280", new ComponentInfo {Density = 1.139});
                _components.Add("T283", new ComponentInfo {Density = 1.027});
                _components.Add("T286", new ComponentInfo {Density = 1.604});
                _components.Add("T287", new ComponentInfo {Density = 1.073});
                _components.Add("T290", new ComponentInfo {Density = 1.04});
                _components.Add("T291", new ComponentInfo {Density = 1.024});
                _components.Add("T292", new ComponentInfo {Density = 1.039});
                _components.Add("T293", new ComponentInfo {Density = 0.920});
                _components.Add("T294", new ComponentInfo {Density = 1.006});
                _components.Add("T295", new ComponentInfo {Density = 1.662});
                _components.Add("T321", new ComponentInfo {Density = 1.023, BinderSelector = true});
                _components.Add("T322", new ComponentInfo {Density = 1.033, BinderSelector = true});
                _components.Add("T323", new ComponentInfo {Density = 1.057, BinderSelector = true});
                _components.Add("T324", new ComponentInfo {Density = 1.053, BinderSelector = true});
                _components.Add("T325", new ComponentInfo {Density = 1.09, BinderSelector = true});
                // Entries marked Pearl are also BinderSelector, so their extra amount counts twice
                // toward the additive choice: once as concentration and again after the Pearl
                // step.
                _components.Add("T401", new ComponentInfo {Density = 3.100, BinderSelector = true, Pearl = true});
                _components.Add("T402", new ComponentInfo {Density = 3.200, BinderSelector = true, Pearl = true});
                _components.Add("T403", new ComponentInfo {Density = 3.300, BinderSelector = true, Pearl = true});
                _components.Add("T404", new ComponentInfo {Density = 3.500, BinderSelector = true, Pearl = true});
                _components.Add("T405", new ComponentInfo {Density = 3.400, BinderSelector = true, Pearl = true});
                _components.Add("T406", new ComponentInfo {Density = 3.600, BinderSelector = true, Pearl = true});
                _components.Add("T407", new ComponentInfo {Density = 3.300, BinderSelector = true, Pearl = true});
                _components.Add("T408", new ComponentInfo {Density = 3.300, BinderSelector = true, Pearl = true});
                _components.Add("T409", new ComponentInfo {Density = 3.400, BinderSelector = true, Pearl = true});
                _components.Add("T410", new ComponentInfo {Density = 3.300, BinderSelector = true, Pearl = true});
                _components.Add("T411", new ComponentInfo {Density = 3.400, BinderSelector = true, Pearl = true});
                T855Info = new ComponentInfo {Density = 0.949, BinderSelector = true};
                _components.Add("T855", T855Info);
                _components.Add("T885", new ComponentInfo {Density = 1.118, BinderSelector = true});
                _components.Add("T888", new ComponentInfo {Density = 0.979, BinderSelector = true});
                _components.Add("T890", new ComponentInfo {Density = 1.024});
                _components.Add("C200", new ComponentInfo {Density = 0.955});
                _components.Add("C200F", new ComponentInfo {Density = 1.036});
                _components.Add("C28", new ComponentInfo {Density = 0.944});
                _components.Add("T628", new ComponentInfo {Density = 0.996});
                _components.Add("C35", new ComponentInfo {Density = 0.998});
                _components.Add("C35LV", new ComponentInfo {Density = 1.0185});
                _components.Add("R20", new ComponentInfo {Density = 0.854});
                _components.Add("C38", new ComponentInfo {Density = 0.984});
                _components.Add("C600", new ComponentInfo {Density = 0.905});
                _components.Add("C650", new ComponentInfo {Density = 0.880});
                _components.Add("460F", new ComponentInfo {Density = 0.989});
            }

            /// <summary>
            /// Reads and extends only the first formula of the candidate. The data argument is not
            /// read here.
            /// </summary>
            internal override double AddNonColoredComponents(
                Candidate candidate,
                OptimizationPreparationData data) {
                //Calculate volume of all enabled colorants. Determine pearl colorants' volume percent.
                double volume = 0;
                // Three times the concentration of each Pearl colorant, not divided by density.
                double pearlVolume = 0;
                // Raw concentration sum of the BinderSelector colorants.
                double binderSelectorVolume = 0;
                foreach (var colorant in candidate.Formulas[0].FormulaColorants) {
                    ComponentInfo info;
                    // Same rule as the solid filter: an unknown colorant name throws before
                    // anything is appended.
                    if (!_components.TryGetValue(colorant.ColorantName, out info))
                        throw new Exception(String.Format("Formula contains colorant {0} which cannot be found in the known list of colorants for product PolyBase", colorant.ColorantName));
                    volume += colorant.Concentration/info.Density;
                    if (info.Pearl) {
                        pearlVolume += 3*colorant.Concentration;
                    }
                    if (info.BinderSelector) {
                        binderSelectorVolume += colorant.Concentration;
                    }
                }
                // The total starts at 1. The added amounts are normalised against it.
                double sum = 1;
                double preservedSpace = MethodContext.Product.MinAmount;
                // Only when some Pearl colorant is present does the Pearl amount enlarge the
                // total, add its volume at the T855 density, and count toward the binder-selector
                // amount.
                if (pearlVolume > 0) {
                    sum += pearlVolume;
                    volume += (pearlVolume/T855Info.Density);
                    binderSelectorVolume += pearlVolume;
                }
                // If the ratio of binder-selector amount to total is above 0.2, the flat additive
                // is C600; otherwise, including exactly 0.2, it is C650. Example: T401 at 0.31
                // plus T220 at 0.1036 gives pearlVolume 0.93, sum 1.93, binderSelectorVolume 1.24,
                // ratio ≈ 0.64, so C600.
                string flatAdditive = ((binderSelectorVolume/sum) > 0.2 ? "C600" : "C650");
                // Continuing the example: volume is 0.1 + 0.1 + 0.93/0.949 ≈ 1.180, so matting ≈
                // 1.180*3*0.905 ≈ 3.204.
                double matting = volume*3*_components[flatAdditive].Density;
                // Matting joins the total before normalising. In the example sum ≈ 5.134 and
                // matting becomes ≈ 0.624. Without Pearl colorants, T220 at 0.1036 alone gives
                // 0.264/1.264 ≈ 0.209, as in the solid filter without gloss corrector.
                sum += matting;
                matting = matting/sum;
                candidate.Formulas[0].FormulaColorants.Add(new FormulaColorant(ColorantType.Additive) {ColorantName=flatAdditive, Concentration=matting});
                // The Pearl amount is normalised by the same final total, ≈ 0.93/5.134 ≈ 0.181.
                // The T855 entry is added only if that result is positive.
                pearlVolume = pearlVolume/sum;
                if (pearlVolume > 0)
                    candidate.Formulas[0].FormulaColorants.Add(new FormulaColorant(ColorantType.Additive) {ColorantName="T855", Concentration=pearlVolume});
                // In the example this returns ≈ 0.805: the flat additive fraction plus the T855
                // fraction.
                return matting + pearlVolume;
            }

            /// <summary>
            /// Both flags default to false, so unmarked entries contribute only through their
            /// density.
            /// </summary>
            public class ComponentInfo {
                public double Density;
                public bool Pearl;
                public bool BinderSelector;
            }
        }
    }
}

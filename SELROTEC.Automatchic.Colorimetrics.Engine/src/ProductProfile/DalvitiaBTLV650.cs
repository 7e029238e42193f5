/*
 * Picks this product's formulation methods by physical model type and fits each method's optimizer
 * and corrector filter hosts with binder-handling filters. Solid methods reserve a fixed additive
 * amount plus the existing binder sum, then at correction add either B608 or B606 depending on how
 * much B610 the first formula holds. Effect methods reserve room for B607, or for a smaller B607
 * plus EXR when certain metallic colorants are present. The optimizer filter records the EXR
 * choice as an AddEXR marker in the candidate's filter data, and the corrector filter reads that
 * marker, so for a given candidate the optimizer pass must come before the corrector pass.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile
{
    /// <summary>
    /// This product profile is specifically for Dalvitia BT LV650.
    /// It is wannabe like AE2003NS/AE2004NS product profile to take advantage of the 
    /// additional three effect colorants - B365,B300D and B030E.
    /// </summary>
    public sealed class DalvitiaBTLV650 : DefaultProduct
    {
        /// <summary>
        /// Shared by both effect handlers so that reserved and added amounts match: without EXR
        /// 0.30 is reserved and added; with EXR it is 0.24 + 0.20 = 0.44.
        /// </summary>
        private const double EFFECT_B607_CONC = 0.30;
        private const double EFFECT_B607_WITH_EXR_CONC = 0.24;
        private const double EFFECT_EXR_CONC = 0.20;
        /// <summary>
        /// Reports false for default binder handling; binder reservation and addition for this
        /// product come from the filters that each method below registers.
        /// </summary>
        public override bool DefaultBinderHandling { get { return false; } }
        /// <summary>
        /// The model type is passed to the base, and ModelType later decides between solid and
        /// effect methods.
        /// </summary>
        public DalvitiaBTLV650(PhysicalModelType type)
            : base(type) { }

        #region Smart Search
        /// <summary>
        /// Only PhysicalModelType.Solid gets the solid method; every other model type falls through
        /// to the effect method.
        /// </summary>
        public override IFormulationMethod GetSmartSearchMethod(SmartSearchDetails details)
        {
            if (ModelType == PhysicalModelType.Solid)
                return new Solid_SmartSearchMethod(details);

            return new Effect_SmartSearchMethod(details);
        }

        /// <summary>
        /// Each solid method overrides the two preparation hooks so the optimizer and corrector
        /// hosts receive the BTLV650 solid handlers; the method object itself is passed as the
        /// filters' IMethodContext.
        /// </summary>
        private class Solid_SmartSearchMethod : Methods.Solid.SmartSearchMethod
        {
            public Solid_SmartSearchMethod(SmartSearchDetails details) : base(details) { }

            /// <summary>
            /// Appends the space-reserving filter to the optimizer host's filter list.
            /// </summary>
            protected override void AddOptimizerPreparationFilter()
            {
                FilterHost.Optimizer.Filters.Add(
                    new BTLV650SolidOptimizerPreparationBinderHandler(this));
            }

            /// <summary>
            /// Appends the binder-adding filter to the corrector host's filter list.
            /// </summary>
            protected override void AddCorrectorPreparationFilter()
            {
                FilterHost.Corrector.Filters.Add(
                    new BTLV650SolidCorrectorFinishBinderHandler(this));
            }
        }

        #endregion

        #region Bank Search
        public override IFormulationMethod GetBankSearchMethod(BankSearchDetails details)
        {
            // As with smart search, any non-solid model type gets the effect variant.
            if (ModelType == PhysicalModelType.Solid)
                return new Solid_BankSearchMethod(details);

            return new Effect_BankSearchMethod(details);
        }

        private class Solid_BankSearchMethod : Methods.Solid.BankSearchMethod
        {
            public Solid_BankSearchMethod(BankSearchDetails details) : base(details) { }

            protected override void AddOptimizerPreparationFilter()
            {
                FilterHost.Optimizer.Filters.Add(
                    new BTLV650SolidOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter()
            {
                FilterHost.Corrector.Filters.Add(
                    new BTLV650SolidCorrectorFinishBinderHandler(this));
            }
        }
        #endregion

        #region Correction
        public override IFormulationMethod GetCorrectionMethod(CorrectionDetails details)
        {
            // Same solid/effect split as the search methods, with the same pair of filters in each
            // variant.
            if (ModelType == PhysicalModelType.Solid)
                return new Solid_CorrectionMethod(details);

            return new Effect_CorrectionMethod(details);
        }

        private class Solid_CorrectionMethod : Methods.Solid.CorrectionMethod
        {
            public Solid_CorrectionMethod(CorrectionDetails details) : base(details) { }

            protected override void AddOptimizerPreparationFilter()
            {
                FilterHost.Optimizer.Filters.Add(
                    new BTLV650SolidOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter()
            {
                FilterHost.Corrector.Filters.Add(
                    new BTLV650SolidCorrectorFinishBinderHandler(this));
            }
        }

        #endregion

        #region Generate

        /// <summary>
        /// Ignores ModelType, so generation uses the solid method and solid handlers even for an
        /// effect profile.
        /// </summary>
        public override IFormulationMethod GetGenerateMethod(GenerateDetails details)
        {
            return new Solid_GenerateMethod(details);
        }

        private class Solid_GenerateMethod : Methods.Solid.GenerateMethod
        {
            public Solid_GenerateMethod(GenerateDetails details) : base(details) { }
            protected override void AddOptimizerPreparationFilter()
            {
                FilterHost.Optimizer.Filters.Add(
                    new BTLV650SolidOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter()
            {
                FilterHost.Corrector.Filters.Add(
                    new BTLV650SolidCorrectorFinishBinderHandler(this));
            }
        }

        #endregion

        #region Solid Additions

        /// <summary>
        /// Handle the optimization outputs for the binder addition.
        /// </summary>
        private class BTLV650SolidOptimizerPreparationBinderHandler : Filters.Solid.OptimizerPreparationFilter
        {
            private const double SOLID_B610_THRESHOLD = .50;
            /// <summary>
            /// Amount reserved here equals the binder concentration the solid corrector handler
            /// adds, so the space held back during optimization matches what correction fills.
            /// </summary>
            private const double SOLID_ADDITIVE_CONC = 0.23;

            public BTLV650SolidOptimizerPreparationBinderHandler(
                IMethodContext<IDataLoader> context) : base(context) { }

            /// <summary>
            /// Reserved space is the additive plus binders already counted in the formula analysis,
            /// e.g. BinderSum 0.10 gives 0.23 + 0.10 = 0.33.
            /// </summary>
            internal override double CalculatePreservedSpace(Candidate candidate, OptimizationPreparationData data)
            {
                return SOLID_ADDITIVE_CONC + data.FormulaAnalysis.BinderSum;
            }
        }

        /// <summary>
        /// Finishing touches for a correction. In this case, it adds the binder.
        /// </summary>
        private class BTLV650SolidCorrectorFinishBinderHandler : Filters.Solid.CorrectorFinishFormulaFilter
        {
            private const double SOLID_B610_THRESHOLD = .50;
            /// <summary>
            /// Must stay equal to the optimizer handler's value, since AddAdditives returns it as
            /// the amount added.
            /// </summary>
            private const double SOLID_ADDITIVE_CONC = 0.23;
            private const string B608Name = "B608";
            private const string B606Name = "B606";
            private const int B608Number = 50;
            private const int B606Number = 49;
            public BTLV650SolidCorrectorFinishBinderHandler(IMethodContext<IDataLoader> context)
                : base(context) { }

            internal override double AddAdditives(Candidate candidate, OptimizationPreparationData data)
            {
                // Searches only the first formula for B610, matching the name case-insensitively;
                // Formulas[0] must exist.
                var b610 = candidate.Formulas[0].FormulaColorants.Find(
                    (c) => c.ColorantName.Equals("B610", System.StringComparison.OrdinalIgnoreCase));
                // B608 only when B610 is present and strictly above 0.50: B610 at 0.60 gives B608,
                // at exactly 0.50 or absent gives B606.
                bool useB608 = b610 != null && b610.Concentration > SOLID_B610_THRESHOLD;

                // Name and number are chosen together so the added binder is always a consistent
                // B608/50 or B606/49 pair.
                var binder = new FormulaColorant(ColorantType.Binder)
                                 {
                                     ColorantName = useB608 ? B608Name : B606Name,
                                     ColorantNumber = useB608 ? B608Number : B606Number,
                                     Concentration = SOLID_ADDITIVE_CONC
                                 };

                candidate.Formulas[0].FormulaColorants.Add(binder);
                // Returns the concentration just added, matching the space reserved by the
                // optimizer handler.
                return SOLID_ADDITIVE_CONC;
            }
        }

        #endregion

        #region Effect Tools

        /// <summary>
        /// The effect methods swap in the effect handlers, which cooperate through the AddEXR
        /// marker rather than through the formula.
        /// </summary>
        public class Effect_SmartSearchMethod : Methods.Effect.SmartSearchMethod
        {
            public Effect_SmartSearchMethod(SmartSearchDetails details) : base(details) { }

            protected override void AddOptimizerPreparationFilter()
            {
                FilterHost.Optimizer.Filters.Add(
                    new BTLV650EffectOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter()
            {
                FilterHost.Corrector.Filters.Add(
                    new BTLV650EffectCorrectorFinishBinderHandler(this));
            }
        }

        public class Effect_BankSearchMethod : Methods.Effect.BankSearchMethod
        {
            public Effect_BankSearchMethod(BankSearchDetails details) : base(details) { }

            protected override void AddOptimizerPreparationFilter()
            {
                FilterHost.Optimizer.Filters.Add(
                    new BTLV650EffectOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter()
            {
                FilterHost.Corrector.Filters.Add(
                    new BTLV650EffectCorrectorFinishBinderHandler(this));
            }
        }

        public class Effect_CorrectionMethod : Methods.Effect.CorrectionMethod
        {
            public Effect_CorrectionMethod(CorrectionDetails details) : base(details) { }

            protected override void AddOptimizerPreparationFilter()
            {
                FilterHost.Optimizer.Filters.Add(
                    new BTLV650EffectOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter()
            {
                FilterHost.Corrector.Filters.Add(
                    new BTLV650EffectCorrectorFinishBinderHandler(this));
            }
        }

        private class BTLV650EffectOptimizerPreparationBinderHandler 
            : Filters.Effect.OptimizerPreparationFilter
        {

            public BTLV650EffectOptimizerPreparationBinderHandler(
                IMethodContext<IDataLoader> methodContext) : base(methodContext) { }

            /// <summary>
            /// Decides whether EXR is needed and leaves that decision on the candidate for the
            /// corrector handler.
            /// </summary>
            internal override double CalculatePreservedSpace(Candidate candidate, 
                OptimizationPreparationData data)
            {
                double preservedSpaceForBinders = data.FormulaAnalysis.BinderSum;
                // Looked up before the scan so an existing marker is neither added twice nor left
                // stale.
                var containsEXR = candidate.FindFilterData<AddEXR>();
               

                //Need to check if MI colorants are present to use 0.24 vs 0.30.
                //B681B/B681D/B681E are the M/I colors that require the use of EXR
                if (data.FormulaAnalysis.Metallics != null)
                {
                    // A null Metallics list is treated as having no trigger colorant; the first
                    // matching colorant ends the scan.
                    foreach (FormulaColorant colorant in data.FormulaAnalysis.Metallics)
                    {
                        if (String.Compare(colorant.ColorantName, "B681B", StringComparison.OrdinalIgnoreCase) == 0 ||
                            String.Compare(colorant.ColorantName, "B681D", StringComparison.OrdinalIgnoreCase) == 0 ||
                            String.Compare(colorant.ColorantName, "B681E", StringComparison.OrdinalIgnoreCase) == 0 )
                        {
                            // Adds the marker only when absent, so repeated passes over the same
                            // candidate keep a single AddEXR.
                            if (containsEXR == null)
                            {candidate.FilterData.Add(new AddEXR());}                            
                            // With BinderSum 0.05 this reserves 0.05 + 0.24 + 0.20 = 0.49.
                            return preservedSpaceForBinders + EFFECT_B607_WITH_EXR_CONC + EFFECT_EXR_CONC;
                        }
                    }
                }

                // No trigger colorant now, so a marker left by an earlier pass is removed and the
                // corrector will not add EXR.
                if (containsEXR != null)
                {
                    candidate.FilterData.Remove(containsEXR);
                }

                // With BinderSum 0.05 this reserves 0.05 + 0.30 = 0.35.
                return preservedSpaceForBinders + EFFECT_B607_CONC;
            }
        }

        private class BTLV650EffectCorrectorFinishBinderHandler 
            : Filters.Effect.CorrectorFinishFormulaFilter
        {
            private const string B607Name = "B607";
            private const string EXRName = "EXR";
            private const int B607Number = 24;
            private const int EXRNumber = 46;

            public BTLV650EffectCorrectorFinishBinderHandler(
                IMethodContext<IDataLoader> methodContext) : base(methodContext) { }

            internal override double AddAdditives(Candidate candidate, 
                OptimizationPreparationData data)
            {
                // B607 is added at the full 0.30 first; the marker check below may lower it.
                var binder = new FormulaColorant(ColorantType.Binder)
                                 {
                                     Concentration = EFFECT_B607_CONC,
                                     ColorantName = B607Name,
                                     ColorantNumber = B607Number,
                                 };

                candidate.Formulas[0].FormulaColorants.Add(binder);

                // Without the marker the result is 0.30, the same as the optimizer reserved
                // without EXR.
                if (candidate.FindFilterData<AddEXR>() == null)
                {
                    return binder.Concentration;
                }

                // With the marker B607 drops to 0.24 and EXR at 0.20 follows, totalling 0.44 to
                // match the optimizer's EXR reservation.
                binder.Concentration = EFFECT_B607_WITH_EXR_CONC;

                var exr = new FormulaColorant(ColorantType.Binder)
                              {
                                  ColorantName = EXRName,
                                  ColorantNumber = EXRNumber,
                                  Concentration = EFFECT_EXR_CONC
                              };

                candidate.Formulas[0].FormulaColorants.Add(exr);
                
                return binder.Concentration + exr.Concentration;
            }
        }
        
        /// <summary>
        /// Carries no data; its presence in a candidate's FilterData is the whole signal passed
        /// from optimizer to corrector.
        /// </summary>
        private class AddEXR : FilterData { }

        #endregion
    }
}

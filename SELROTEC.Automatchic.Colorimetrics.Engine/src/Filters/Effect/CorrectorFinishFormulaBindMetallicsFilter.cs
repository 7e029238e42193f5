/*
 * Undoes the metallic binding made before optimization. Each metallic's concentration is divided
 * by 1 + its product BinderRatio, which leaves the pigment share, and its KS table entry is scaled
 * back up by the same factor. The split-off binder share is then written into the first formula as
 * binder colorants. With more than one binder in the analysis, shares are summed per metallic
 * group and each binder is paired with one group by name. Otherwise all shares go into a single
 * binder copied from the first analysis binder. The metallic objects in
 * data.FormulaAnalysis.Metallics are changed in place.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public class CorrectorFinishFormulaBindMetallicsFilter : CorrectorFinishFormulaFilter
    {
        public CorrectorFinishFormulaBindMetallicsFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        internal override double AddBinders(Candidate candidate, OptimizationPreparationData data)
        {
            // Without metallics nothing is changed, not even KS entries, and no binder is added.
            if (data.FormulaAnalysis.Metallics != null)
            {
                var binderSum = 0.0;
                // With two or more binders, shares are kept apart per metallic group so that each
                // binder receives only its own group's share.
                if (data.FormulaAnalysis.Binders != null
                    && data.FormulaAnalysis.Binders.Count > 1)
                {
                    // we need to apply the binder ratio for these binders
                    var ratio800 = 0.0;
                    // The ratio variables are overwritten for every metallic. Only the
                    // ratioConctentration accumulators carry totals across the loop, one per
                    // group.
                    var ratioBow = 0.0;
                    var ratio308 = 0.0;
                    var ratio248 = 0.0;
                    var ratioConctentration800 = 0.0;
                    var ratioConctentrationBow = 0.0;
                    var ratioConctentration308 = 0.0;
                    var ratioConctentration248 = 0.0;
                    var ratio = 0.0;
                    var factor = 0.0;

                    foreach (var metallic in data.FormulaAnalysis.Metallics)
                    {
                        // Groups are tried in order and the first match wins: first the name
                        // prefix "800", then exact, case-insensitive name lists. A metallic that
                        // fits no group keeps its concentration and adds no share, but the KS
                        // scaling below still applies to it.
                        if (metallic.ColorantName.StartsWith("800"))
                        {
                            ratio800 = MethodContext.Product.GetColorantByName(metallic.ColorantName).BinderRatio;
                            // Example: with BinderRatio 0.25 and a bound concentration of 0.5, the
                            // pigment becomes 0.4. Only the binder share, 0.25 × 0.4 = 0.1, is
                            // added to the sum.
                            ratio800 = 1.0 + ratio800;
                            metallic.Concentration = metallic.Concentration / ratio800;
                            ratioConctentration800 = ratioConctentration800 + (ratio800 - 1.0) * metallic.Concentration;
                        }

                        else if (new List<string> { "120CH", "120M", "121M", "122M", "123M", "124M", "125M", "300NE" }.Contains(metallic.ColorantName, StringComparer.OrdinalIgnoreCase))
                        {
                            ratioBow = MethodContext.Product.GetColorantByName(metallic.ColorantName).BinderRatio;
                            ratioBow = 1.0 + ratioBow;
                            metallic.Concentration = metallic.Concentration / ratioBow;
                            ratioConctentrationBow = ratioConctentrationBow + (ratioBow - 1.0) * metallic.Concentration;
                        }

                        else if (new List<string> { "308NA", "308NB", "308ND" }.Contains(metallic.ColorantName, StringComparer.OrdinalIgnoreCase))
                        {
                            ratio308 = MethodContext.Product.GetColorantByName(metallic.ColorantName).BinderRatio;
                            ratio308 = 1.0 + ratio308;
                            metallic.Concentration = metallic.Concentration / ratio308;
                            ratioConctentration308 = ratioConctentration308 + (ratio308 - 1.0) * metallic.Concentration;
                        }

                        else if (new List<string> { "338NA", "338NB", "338ND" }.Contains(metallic.ColorantName, StringComparer.OrdinalIgnoreCase))
                        {
                            ratio248 = MethodContext.Product.GetColorantByName(metallic.ColorantName).BinderRatio;
                            ratio248 = 1.0 + ratio248;
                            metallic.Concentration = metallic.Concentration / ratio248;
                            ratioConctentration248 = ratioConctentration248 + (ratio248 - 1.0) * metallic.Concentration;
                        }

                        // This runs for every metallic, grouped or not, and reads BinderRatio from
                        // the product again. The KS entry is multiplied by 1 + ratio, reversing
                        // the 1 / factor scaling applied in
                        // OptimizerPreparationBindMetallicsFilter.
                        ratio = MethodContext.Product.GetColorantByName(metallic.ColorantName).BinderRatio;
                        factor = 1.0 + ratio;
                        candidate.KSTable[metallic.ColorantName].Scale(factor);
                    }

                    // One binder colorant is appended for every analysis binder, so the name
                    // pairing below decides only concentrations, not how many binders are added.
                    foreach (var bndr in data.FormulaAnalysis.Binders)
                    {
                        var binder = new FormulaColorant(ColorantType.Binder);
                        binder.ColorantName = bndr.ColorantName;
                        binder.ColorantNumber = bndr.ColorantNumber;
                        binder.ColorantType = bndr.ColorantType;
                        // Exact, case-sensitive names pair 600 with the 800 group, 02 with the 308
                        // group, 04 with the group held in ratioConctentrationBow and 666 with the
                        // group held in ratioConctentration248. A binder that matches none, or
                        // whose group total is not positive, is still added, with the
                        // concentration a new FormulaColorant starts with.
                        if (binder.ColorantName == "600" && ratioConctentration800 > 0.0)
                        {
                            binder.Concentration = ratioConctentration800;
                        }
                        else if (binder.ColorantName == "02" && ratioConctentration308 > 0.0)
                        {
                            binder.Concentration = ratioConctentration308;
                        }
                        else if (binder.ColorantName == "04" && ratioConctentrationBow > 0.0)
                        {
                            binder.Concentration = ratioConctentrationBow;
                        }
                        else if (binder.ColorantName == "666" && ratioConctentration248 > 0.0)
                        {
                            binder.Concentration = ratioConctentration248;
                        }
                        candidate.Formulas[0].FormulaColorants.Add(binder);
                    }
                }
                else
                {

                    // Single-binder path. Example: BinderRatio 0.5 and a bound concentration of
                    // 0.3 give factor 1.5, a pigment share of 0.2 and a binder share of 0.1.
                    foreach (var metallic in data.FormulaAnalysis.Metallics)
                    {
                        var ratio = MethodContext.Product.GetColorantByName(metallic.ColorantName).BinderRatio;

                        var factor = 1.0 + ratio;

                        metallic.Concentration = metallic.Concentration / factor;
                        binderSum += ratio * metallic.Concentration;

                        candidate.KSTable[metallic.ColorantName].Scale(factor);
                    }

                    // The binder is added only when some metallic has a positive BinderRatio. With
                    // all ratios at zero the metallics come out unchanged and no binder is
                    // created.
                    if (binderSum > 0.0)
                    {
                        var binder = new FormulaColorant(ColorantType.Binder);
                        var binderFormulaColorant = data.FormulaAnalysis.Binders[0];
                        binder.ColorantName = binderFormulaColorant.ColorantName;
                        binder.ColorantNumber = binderFormulaColorant.ColorantNumber;
                        binder.ColorantType = binderFormulaColorant.ColorantType;
                        binder.Concentration = binderSum;

                        candidate.Formulas[0].FormulaColorants.Add(binder);
                    }

                }
                

            }

            // This value is returned even when binders were added, so unlike
            // CorrectorFinishFormulaAddBinderFilter this variant reports no binder amount to its
            // caller.
            return 0;
        }
    }
}

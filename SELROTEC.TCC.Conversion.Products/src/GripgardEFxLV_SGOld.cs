/*
 * Converts colour formulas between two paint products in both directions, here for the satin gloss
 * specification. Going forward, ApplyFormula strips the old binders B606, B607, B608 and EXR. It
 * sorts each layer as effect or solid, flat or not, and with or without special toners, then runs
 * the inherited Apply over the table built in InitializeConversionFactors and adds B60SG, B60HG
 * and RedAct converters. Going back, the inversion methods remove those converters, map every
 * colorant through InvertGgp, which may swap a strong toner for its low-concentration partner, and
 * re-add old binders. CheckIsCompatible recognises a converted first coat by the converter amounts
 * ApplyFormula writes.
 */
namespace SELROTEC.TCC.Conversion.Products
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Interfaces;

    public sealed class GripgardEFxLV_SGOld : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Passes the source and target product entries, a date and the four old binder colorants
        /// to the base; the binder fields are static read-only, so they are already set when this
        /// call runs.
        /// </summary>
        public GripgardEFxLV_SGOld()
            : base(new ProductEntry("GripGard EFx-LV", 99), new ProductEntry("Dalvitia BT LV650", 100), new DateTime(2012, 06, 12), B606, B607, B608, Exr)
        {
            this.Specification = "Satin Gloss";
        }

        #region Private Constants and Read-only Variables
        /// <summary>
        /// Converters added by ApplyFormula and stripped again before every inversion;
        /// CheckIsCompatible looks for these names to spot a converted formula.
        /// </summary>
        private static readonly ColorantEntry SgConverter = new ColorantEntry("B60SG", 24);
        private static readonly ColorantEntry HgConverter = new ColorantEntry("B60HG", 49);
        private static readonly ColorantEntry RedAct = new ColorantEntry("RedAct", 52);

        /// <summary>
        /// Old-product binders: removed at the start of ApplyFormula and chosen among on inversion,
        /// B606 or B608 for solid layers, B607 and EXR for effect layers.
        /// </summary>
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        private static readonly ColorantEntry Exr = new ColorantEntry("EXR", 46);
        /// <summary>
        /// Used by name only, in the B610 threshold of InvertSolidFormula and the B610 and B644
        /// checks of IsSolidFlat.
        /// </summary>
        private static readonly ColorantEntry B610 = new ColorantEntry("B610", 51);
        private static readonly ColorantEntry B644 = new ColorantEntry("B644", 15);

        /// <summary>
        /// Any of these in either coat sends InvertConversion down the effect path for both layers.
        /// </summary>
        private static readonly List<string> MetallicPearls = new List<string>(new[] { "B681D", "B681E", "B681M", "B681P", "B681R", "B681U" });
        /// <summary>
        /// Effect formulas holding one of these get the larger 0.44 binder share on inversion.
        /// </summary>
        private static readonly List<string> RMtoners = new List<string>(new[] { "B681B", "B681D", "B681E" });
        /// <summary>
        /// Toners whose shares decide whether a solid layer counts as flat.
        /// </summary>
        private static readonly List<string> FlatSolidToners = new List<string>(new[] { "B610", "B623", "B631", "B642", "B644", "B648", "B632", "B649" });
        /// <summary>
        /// A layer with any of these gets RedAct and changed binder and B60SG shares in
        /// ApplyFormula.
        /// </summary>
        private static readonly List<string> SpecialToners = new List<string>(new[] { "B622", "B625", "B647" });

        /// <summary>
        /// These sources are folded onto stronger toners by the conversion table; a coat holding
        /// any of them is refused by both InvertConversion and CheckIsCompatible.
        /// </summary>
        private static readonly string[] LowConcToners = new[] { "B617", "B624", "B640", "B645" };
        private static readonly string[] HighConcToners = new[] { "B616", "B623", "B642", "B644" };
        #endregion

        /// <summary>
        /// Each entry reads source name and number, target name and number, then a factor in
        /// percent, so 100 keeps the amount. The four low-concentration toners fold into their
        /// stronger partners, for example B617 at 668.3 becomes B616; InvertGgp reverses this with
        /// the factor 6.683 when the result stays under its threshold.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            this.Add(new ColorantConversion("B605", 48, "B605", 48, 400));
            this.Add(new ColorantConversion("B610", 51, "B610", 51, 100));
            this.Add(new ColorantConversion("B611", 2, "B611", 2, 100));
            this.Add(new ColorantConversion("B615", 3, "B615", 3, 100));
            this.Add(new ColorantConversion("B616", 4, "B616", 4, 100));
            this.Add(new ColorantConversion("B617", 26, "B616", 4, 668.29998779));
            this.Add(new ColorantConversion("B620", 30, "B620", 30, 100));
            this.Add(new ColorantConversion("B621", 5, "B621", 5, 100));
            this.Add(new ColorantConversion("B622", 6, "B622", 6, 100));
            this.Add(new ColorantConversion("B623", 7, "B623", 7, 100));
            this.Add(new ColorantConversion("B624", 27, "B623", 7, 628.400024414063));
            this.Add(new ColorantConversion("B625", 8, "B625", 8, 100));
            this.Add(new ColorantConversion("B626", 9, "B626", 9, 100));
            this.Add(new ColorantConversion("B627", 52, "B627", 53, 100));
            this.Add(new ColorantConversion("B628", 53, "B628", 54, 100));
            this.Add(new ColorantConversion("B631", 11, "B631", 11, 100));
            this.Add(new ColorantConversion("B632", 54, "B632", 55, 100));
            this.Add(new ColorantConversion("B640", 28, "B642", 12, 614.5));
            this.Add(new ColorantConversion("B641", 13, "B641", 13, 100));
            this.Add(new ColorantConversion("B642", 12, "B642", 12, 100));
            this.Add(new ColorantConversion("B644", 15, "B644", 15, 100));
            this.Add(new ColorantConversion("B645", 29, "B644", 15, 735.59997559));
            this.Add(new ColorantConversion("B646", 31, "B646", 31, 100));
            this.Add(new ColorantConversion("B647", 32, "B647", 32, 100));
            this.Add(new ColorantConversion("B648", 47, "B648", 47, 100));
            this.Add(new ColorantConversion("B649", 55, "B649", 56, 100));
            this.Add(new ColorantConversion("B651", 16, "B651", 16, 100));
            this.Add(new ColorantConversion("B652", 17, "B652", 17, 100));
            this.Add(new ColorantConversion("B653", 57, "B653", 57, 100));
            this.Add(new ColorantConversion("B661", 18, "B661", 18, 100));
            this.Add(new ColorantConversion("B662", 20, "B662", 20, 100));
            this.Add(new ColorantConversion("B663", 33, "B663", 33, 100));
            this.Add(new ColorantConversion("B664", 58, "B664", 58, 100));
            this.Add(new ColorantConversion("B671", 23, "B671", 23, 100));
            this.Add(new ColorantConversion("B672", 10, "B672", 10, 100));
            this.Add(new ColorantConversion("B673", 59, "B673", 59, 100));
            this.Add(new ColorantConversion("B681D", 35, "B681D", 35, 100));
            this.Add(new ColorantConversion("B681E", 36, "B681E", 36, 100));
            this.Add(new ColorantConversion("B681M", 37, "B681M", 37, 100));
            this.Add(new ColorantConversion("B681P", 38, "B681P", 38, 100));
            this.Add(new ColorantConversion("B681R", 39, "B681R", 39, 100));
            this.Add(new ColorantConversion("B681U", 40, "B681U", 40, 100));
            this.Add(new ColorantConversion("B691M", 41, "B691M", 41, 100));
            this.Add(new ColorantConversion("B692M", 45, "B692M", 45, 100));
            this.Add(new ColorantConversion("B694M", 42, "B694M", 42, 100));
            this.Add(new ColorantConversion("B695S", 44, "B695S", 44, 100));
            this.Add(new ColorantConversion("B697R", 60, "B697R", 60, 100));

            this.Add(new ColorantConversion("RedAct", 1569, "RedAct", 52, 100));
        }

        /// <summary>
        /// Each layer is converted and classified on its own, so the two layers can receive
        /// different binder and converter shares; a missing second layer is skipped.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            ApplyFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
            {
                ApplyFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// Both refusal checks run before any layer is changed, so a refused imitation is left as
        /// it was.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            if (Contains(LowConcToners, imitation.Firstcoat))
            {
                throw new ConversionException("Cannot process low concentrated toners with this profile.");
            }

            if (imitation.Secondcoat != null && Contains(LowConcToners, imitation.Secondcoat))
            {
                throw new ConversionException("Cannot process low concentrated toners with this profile.");
            }

            // Effect versus solid is decided once across both coats and then applied to both
            // layers alike, unlike ApplyFormula, which classifies each layer separately.
            if (Contains(MetallicPearls, imitation))
            {
                InvertEffectFormula(imitation.FirstLayerFormula);

                if (imitation.SecondLayerFormula != null)
                {
                    InvertEffectFormula(imitation.SecondLayerFormula);
                }
            }
            else
            {
                InvertSolidFormula(imitation.FirstLayerFormula);

                if (imitation.SecondLayerFormula != null)
                {
                    InvertSolidFormula(imitation.SecondLayerFormula);
                }
            }
        }

        /// <summary>
        /// Reads converter amounts from the first coat only and matches them within MaxError
        /// against the values ApplyFormula writes.
        /// </summary>
        protected override bool CheckIsCompatible(IImitation imitation)
        {
            if (Contains(LowConcToners, imitation.Firstcoat))
            {
                return false;
            }

            if (imitation.Secondcoat != null && Contains(LowConcToners, imitation.Secondcoat))
            {
                return false;
            }

            const double MaxError = 0.01;

            // NaN marks an absent converter; every comparison with NaN is false, so a missing
            // B60SG also fails the effect branch.
            var b60sg = double.NaN;
            var b60hg = double.NaN;
            var b60ra = double.NaN;

            foreach (var colorant in imitation.Firstcoat.Colorants)
            {
                switch (colorant.ColorantName)
                {
                    case "B60SG":
                        b60sg = colorant.Concentration;
                        break;
                    case "B60HG":
                        b60hg = colorant.Concentration;
                        break;
                    case "RedAct":
                        b60ra = colorant.Concentration;
                        break;
                }
            }

            var isEffect = IsEffect(imitation.Firstcoat);

            // Effect layers always get 0.50 B60SG; solid layers get 0.55, 0.52 or 0.40. A solid
            // coat with B60SG 0.545 is within 0.005 of 0.55 and passes, while a solid coat at 0.50
            // misses every solid value and depends on the B60HG or RedAct checks below.
            if (isEffect && Math.Abs(b60sg - 0.5) < MaxError)
            {
                return true;
            }
            else if (!isEffect && !double.IsNaN(b60sg))
            {
                if (Math.Abs(b60sg - 0.55) < MaxError || Math.Abs(b60sg - 0.52) < MaxError || Math.Abs(b60sg - 0.4) < MaxError)
                {
                    return true;
                }
            }

            // B60HG at 0.1 or RedAct at 0.05 is enough on its own, matching the flat and
            // special-toner additions of ApplyFormula.
            if (!double.IsNaN(b60hg) && Math.Abs(b60hg - 0.1) < MaxError)
            {
                return true;
            }

            if (!double.IsNaN(b60ra) && Math.Abs(b60ra - 0.05) < MaxError)
            {
                return true;
            }

            return false;
        }

        #region Helper methods
        /// <summary>
        /// Exact, case-sensitive name match against the given array; an empty formula gives false.
        /// </summary>
        private static bool ContainsToners(IFormula formula, string[] toners)
        {
            foreach (var colorant in formula.Colorants)
            {
                if (toners.Contains(colorant.ColorantName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Removing the old binders first keeps them out of the special, effect and flat tests and
        /// out of the normalised shares.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            formula.Remove(B606.Name);
            formula.Remove(B607.Name);
            formula.Remove(B608.Name);
            formula.Remove(Exr.Name);

            var hasSpecial = ContainsSpecialToners(formula);

            var effect = IsEffect(formula);

            // Flatness is measured after Normalize(formula, 1) and before Apply renames colorants,
            // so the 0.4 and 0.6 limits see old-product toner names.
            Normalize(formula, 1);
            var newFormula = formula;
            var isSolidFlat = IsSolidFlat(newFormula);
            var isEffectFlat = IsEffectFlat(newFormula);

            // The four conditions cover every combination of effect and hasSpecial, so the
            // trailing 0 is never chosen. Each binder share plus the B60SG share and the optional
            // 0.1 B60HG and 0.05 RedAct comes to 1.0, for example a solid flat layer with special
            // toners gets 0.45 + 0.40 + 0.1 + 0.05.
            var binderPct =
                    effect && hasSpecial ? (isEffectFlat ? 0.35 : 0.45)
                :   effect && !hasSpecial ? (isEffectFlat ? 0.40 : 0.50)
                :   !effect && hasSpecial ? (isSolidFlat ? 0.45 : 0.43)
                :   !effect && !hasSpecial ? (isSolidFlat ? 0.50 : 0.45)
                : 0;

            // Effect layers take 0.50 whether or not special toners are present; solid layers take
            // 0.40 when flat, otherwise 0.52 with special toners and 0.55 without.
            var sgPct =
                    effect && hasSpecial ? 0.50
                :   effect && !hasSpecial ? 0.50
                :   !effect && hasSpecial ? (isSolidFlat ? 0.40 : 0.52)
                :   (isSolidFlat ? 0.40 : 0.55);

            // Apply maps the colorants through the table from InitializeConversionFactors;
            // Normalize then receives binderPct, the share the converter amounts below are sized
            // against.
            Apply(formula);
            Normalize(formula, binderPct);

            formula.AddColorant(SgConverter.Name, SgConverter.Number, sgPct);
            // B60HG follows whichever flatness test matches the layer type.
            if (effect ? isEffectFlat : isSolidFlat)
            {
                formula.AddColorant(HgConverter.Name, HgConverter.Number, 0.1);
            }
            if (hasSpecial)
            {
                formula.AddColorant(RedAct.Name, RedAct.Number, 0.05);
            }
        }

        /// <summary>
        /// Checks against the pearl list of DalvitiaBTLV650T with an exact, case-sensitive match,
        /// not against this class's MetallicPearls.
        /// </summary>
        private static bool IsEffect(IFormula formula)
        {
            foreach (var colorant in formula.Colorants)
            {
                if (DalvitiaBTLV650T.MetallicPearls.Contains(colorant.ColorantName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Strips the converters so InvertGgp sees only colour toners, which it sizes for a 0.23
        /// binder; 0.77 toner and 0.23 binder together make 1.0.
        /// </summary>
        private void InvertSolidFormula(Formula formula)
        {
            formula.Remove(SgConverter.Name);
            formula.Remove(HgConverter.Name);
            formula.Remove(RedAct.Name);

            this.InvertGgp(formula, 0.23);

            Normalize(formula, 0.77);

            // Only the first B610 entry counts, matched case-insensitively. The 0.385 limit is
            // half of 0.77: B610 at 0.40 picks B608, at 0.30 picks B606, and without B610 the
            // layer gets B606.
            var highConc = false;

            foreach (var colorant in formula.Colorants)
            {
                if (colorant.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
                {
                    highConc = colorant.Concentration >= 0.385;
                    break;
                }
            }

            var binder = highConc ? B608 : B606;

            formula.AddColorant(binder.Name, binder.Number, 0.23);
        }

        /// <summary>
        /// Binder shares mirror the toner share: with RM toners, 0.56 toner against 0.24 B607 plus
        /// 0.20 EXR; otherwise 0.70 toner against 0.30 B607.
        /// </summary>
        private void InvertEffectFormula(Formula formula)
        {
            formula.Remove(SgConverter.Name);
            formula.Remove(HgConverter.Name);
            formula.Remove(RedAct.Name);

            if (Contains(RMtoners, formula))
            {
                this.InvertGgp(formula, 0.44);

                Normalize(formula, 0.56);

                formula.AddColorant(B607.Name, B607.Number, 0.24);
                formula.AddColorant(Exr.Name, Exr.Number, 0.20);
            }
            else
            {
                this.InvertGgp(formula, 0.30);

                Normalize(formula, 0.70);

                formula.AddColorant(B607.Name, B607.Number, 0.30);
            }
        }

        /// <summary>
        /// True when either coat holds any listed toner; a null second coat is skipped.
        /// </summary>
        private static bool Contains(IEnumerable<string> toners, IImitation imitation)
        {
            return Contains(toners, imitation.Firstcoat)
                || (imitation.Secondcoat != null && Contains(toners, imitation.Secondcoat));
        }

        /// <summary>
        /// Ordinal, case-insensitive match; an empty list or an empty formula gives false.
        /// </summary>
        private static bool Contains(IEnumerable<string> toners, IFormula formula)
        {
            foreach (var colorant in formula.Colorants)
            {
                foreach (var toner in toners)
                {
                    if (toner.Equals(colorant.ColorantName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Rewrites each colorant in place back to its source product. binderAdded is the share the
        /// caller adds afterwards, so the threshold test computes what the low-concentration
        /// toner's share would be once the amounts are rescaled to 1 - binderAdded.
        /// </summary>
        private void InvertGgp(Formula formula, double binderAdded)
        {
            // Each concentration must be a share of 1 for the threshold test below to hold.
            Normalize(formula, 1);

            foreach (var colorant in formula.Colorants)
            {
                ColorantEntry convLowTarget;
                ColorantEntry convHigh;
                double convLowFactor;
                double convHighFactor;
                double convHighThreshold;

                switch (colorant.ColorantName)
                {
                    case "B616":
                        convLowTarget = new ColorantEntry("B617", 26);
                        convLowFactor = 6.6829998779296895;
                        convHigh = new ColorantEntry("B616", 4);
                        convHighFactor = 100.0 / 100;
                        convHighThreshold = 0.1;
                        // With binderAdded 0.23 and B616 at 0.02: 0.02 × 6.683 × 0.77 = 0.1029,
                        // divided by 1 + 0.02 × 5.683 = 1.1137, gives 0.092, under 0.1, so it
                        // becomes B617 at 0.1337. At 0.05 the value is 0.200, so it stays B616
                        // with factor 1.
                        if ((colorant.Concentration * convLowFactor * (1 - binderAdded)) / (1 + colorant.Concentration * (convLowFactor - 1)) < convHighThreshold)
                        {
                            colorant.ColorantName = convLowTarget.Name;
                            colorant.ColorantNumber = convLowTarget.Number;
                            colorant.Concentration *= convLowFactor;
                        }
                        else
                        {
                            colorant.ColorantName = convHigh.Name;
                            colorant.ColorantNumber = convHigh.Number;
                            colorant.Concentration *= convHighFactor;
                        }
                        break;
                    // Same test as B616, using the B623 and B624 pair and the inverse of the 628.4
                    // table factor.
                    case "B623":
                        convLowTarget = new ColorantEntry("B624", 27);
                        convLowFactor = 6.284000244140629;
                        convHigh = new ColorantEntry("B623", 7);
                        convHighFactor = 100.0 / 100;
                        convHighThreshold = 0.1;
                        if ((colorant.Concentration * convLowFactor * (1 - binderAdded)) / (1 + colorant.Concentration * (convLowFactor - 1)) < convHighThreshold)
                        {
                            colorant.ColorantName = convLowTarget.Name;
                            colorant.ColorantNumber = convLowTarget.Number;
                            colorant.Concentration *= convLowFactor;
                        }
                        else
                        {
                            colorant.ColorantName = convHigh.Name;
                            colorant.ColorantNumber = convHigh.Number;
                            colorant.Concentration *= convHighFactor;
                        }
                        break;
                    // Same test, using the B644 and B645 pair and the inverse of the 735.6 table
                    // factor.
                    case "B644":
                        convLowTarget = new ColorantEntry("B645", 29);
                        convLowFactor = 7.355999755859379;
                        convHigh = new ColorantEntry("B644", 15);
                        convHighFactor = 100.0 / 100;
                        convHighThreshold = 0.1;
                        if ((colorant.Concentration * convLowFactor * (1 - binderAdded)) / (1 + colorant.Concentration * (convLowFactor - 1)) < convHighThreshold)
                        {
                            colorant.ColorantName = convLowTarget.Name;
                            colorant.ColorantNumber = convLowTarget.Number;
                            colorant.Concentration *= convLowFactor;
                        }
                        else
                        {
                            colorant.ColorantName = convHigh.Name;
                            colorant.ColorantNumber = convHigh.Number;
                            colorant.Concentration *= convHighFactor;
                        }
                        break;
                    // Same test, using the B642 and B640 pair and the inverse of the 614.5 table
                    // factor.
                    case "B642":
                        convLowTarget = new ColorantEntry("B640", 28);
                        convLowFactor = 6.1450000000000005;
                        convHigh = new ColorantEntry("B642", 12);
                        convHighFactor = 100.0 / 100;
                        convHighThreshold = 0.1;
                        if ((colorant.Concentration * convLowFactor * (1 - binderAdded)) / (1 + colorant.Concentration * (convLowFactor - 1)) < convHighThreshold)
                        {
                            colorant.ColorantName = convLowTarget.Name;
                            colorant.ColorantNumber = convLowTarget.Number;
                            colorant.Concentration *= convLowFactor;
                        }
                        else
                        {
                            colorant.ColorantName = convHigh.Name;
                            colorant.ColorantNumber = convHigh.Number;
                            colorant.Concentration *= convHighFactor;
                        }
                        break;
                    default:
                        // Every other colorant takes the entry FindByTarget returns; its source
                        // replaces the colorant and the percent factor is scaled by 0.01, so a
                        // factor of 100 leaves the amount unchanged.
                        var convFlat = this.FindByTarget(colorant);
                        colorant.ColorantName = convFlat.SourceColorant.Name;
                        colorant.ColorantNumber = convFlat.SourceColorant.Number;
                        colorant.Concentration = (colorant.Concentration * convFlat.ConversionFactor) * 0.01;
                        break;
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive match, unlike the private Contains helper; internal, so other
        /// classes in the assembly can call it.
        /// </summary>
        internal static bool ContainsRMToners(IFormula formula)
        {
            foreach (var colorant in formula.Colorants)
            {
                if (RMtoners.Contains(colorant.ColorantName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Exact, case-sensitive match on SpecialToners; ApplyFormula calls it once the old binders
        /// are removed.
        /// </summary>
        internal static bool ContainsSpecialToners(IFormula formula)
        {
            foreach (var colorant in formula.Colorants)
            {
                if (SpecialToners.Contains(colorant.ColorantName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// One B610 or B644 share above 0.4 makes the layer flat at once. Otherwise every flat
        /// toner, including B610 and B644 at 0.4 or less, is summed and must exceed 0.6; for
        /// example B610 0.30 plus B631 0.35 gives 0.65, which counts as flat.
        /// </summary>
        private static bool IsSolidFlat(IFormula formula)
        {
            double flatToners = 0;
            foreach (var colorant in formula.Colorants)
            {
                if (FlatSolidToners.Contains(colorant.ColorantName))
                {
                    if (colorant.ColorantName.Equals(B610.Name) && colorant.Concentration > 0.4)
                    {
                        return true;
                    }
                    else if (colorant.ColorantName.Equals(B644.Name) && colorant.Concentration > 0.4)
                    {
                        return true;
                    }
                    else
                    {
                        flatToners += colorant.Concentration;
                    }
                }
            }
            if (flatToners > 0.6)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sums the pearl shares; 0.25 and 0.20 give 0.45, above 0.4, so the effect layer counts as
        /// flat.
        /// </summary>
        private static bool IsEffectFlat(IFormula formula)
        {
            double flatToners = 0;
            foreach (var colorant in formula.Colorants)
            {
                if (DalvitiaBTLV650T.MetallicPearls.Contains(colorant.ColorantName))
                {
                    flatToners += colorant.Concentration;
                }
            }
            if (flatToners > 0.4)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}

/*
 * Converts the colorant formulas of an imitation between a mother product and a derived product,
 * in both directions, on top of the table-driven ColorStrengthConversion base. The forward path
 * takes any F100 share out of the first layer and passes each layer through the registered
 * colorant table. It then fits the colorants into 0.35 and tops the layer up with a reducer and a
 * converter, then restores F100. The inverse path removes F100, the reducer and the converter,
 * maps each U toner back to a B toner, and refills the binder share with additional toners; which
 * ones depends on whether the imitation holds metallic or pearl toners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class CALMEFEN_U350 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Modifies imitations, adding U99 for use on converted CALMEFEN280 formulas.
        /// </summary>
        private static readonly ColorantEntry Reducer = new ColorantEntry("U99", 52);

        /// <summary>
        /// The converter makes up 0.53 of a forward-converted layer, and both inverse paths remove
        /// it by name before doing anything else.
        /// </summary>
        private static readonly ColorantEntry Converter = new ColorantEntry("U350", 49);
        /// <summary>
        /// B606, B607, B608 and EXR are given to the base as additional toners; the forward path
        /// strips them from each layer and the inverse paths add one or two of them back as the
        /// binder share.
        /// </summary>
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        private static readonly ColorantEntry Exr = new ColorantEntry("EXR", 46);
        /// <summary>
        /// Used only by name: in the solid inverse, a B610 share of at least half the colorant part
        /// decides which white is added back.
        /// </summary>
        private static readonly ColorantEntry B610 = new ColorantEntry("B610", 51);
        /// <summary>
        /// Each of these three arrays holds two source toners that the table maps to one target
        /// (B642 and B640 to U437, and likewise for U239 and U455); ApplyFormula rejects a layer
        /// holding both of a pair, which would otherwise put two source shares under one target
        /// name.
        /// </summary>
        private string[] setU437 =
        {
            "B642", "B640"
        };
        private string[] setU239 =
        {
            "B623", "B624", 
        };
        private string[] setU455 =
        {
            "B644", "B645",
        };

        /// <summary>
        /// The base receives the mother product entry, the derived product entry, the derived
        /// creation date and the four additional toners that the conversion strips and re-adds.
        /// </summary>
        public CALMEFEN_U350()
            : base(new ProductEntry("CALMEFEN U350", 96),
                   new ProductEntry("Dalvitia BT LV650", 100),
                   new DateTime(2012, 06, 12),
                   B606, B607, B608, Exr)
            { }


        /// <summary>
        /// Each entry reads source name, source number, target name, target number, factor.
        /// InvertU500 multiplies a target share by factor * 0.01 to get the source share, so a
        /// factor of 100 keeps the share unchanged.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            base.Add(new ColorantConversion("B611", 2, "U110", 2, 100));
            base.Add(new ColorantConversion("B615", 3, "U140", 3, 100));
            base.Add(new ColorantConversion("B616", 4, "U160", 4, 100));
            base.Add(new ColorantConversion("B621", 5, "U271", 5, 100));
            base.Add(new ColorantConversion("B622", 6, "U235", 6, 100));
            base.Add(new ColorantConversion("B623", 7, "U239", 7, 100));
            base.Add(new ColorantConversion("B625", 8, "U231", 8, 100));
            base.Add(new ColorantConversion("B626", 9, "U726", 9, 100));
            base.Add(new ColorantConversion("B672", 10, "U725", 10, 100));
            base.Add(new ColorantConversion("B631", 11, "U325", 11, 100));
            base.Add(new ColorantConversion("B642", 12, "U437", 12, 100));
            base.Add(new ColorantConversion("B641", 13, "U348", 13, 100));
            base.Add(new ColorantConversion("B644", 15, "U455", 15, 100));
            base.Add(new ColorantConversion("B651", 16, "U550", 16, 100));
            base.Add(new ColorantConversion("B652", 17, "U564", 17, 100));
            base.Add(new ColorantConversion("B661", 18, "U652", 18, 100));
            base.Add(new ColorantConversion("B662", 20, "U673", 20, 100));
            base.Add(new ColorantConversion("B671", 23, "U766", 23, 100));
            // These four weaker sources share a target with a stronger row above: B617 with B616
            // under U160, B624 with B623, B640 with B642 and B645 with B644. InvertU500 handles
            // those four targets itself instead of taking a single row by target, and its
            // hard-coded multipliers equal these factors divided by 100.
            base.Add(new ColorantConversion("B617", 26, "U160", 4, 668.299987792969));
            base.Add(new ColorantConversion("B624", 27, "U239", 7, 628.400024414063));
            base.Add(new ColorantConversion("B640", 28, "U437", 12, 614.5));
            base.Add(new ColorantConversion("B645", 29, "U455", 15, 735.599975585938));
            base.Add(new ColorantConversion("B620", 30, "U328", 30, 100));
            base.Add(new ColorantConversion("B646", 31, "U436", 31, 100));
            base.Add(new ColorantConversion("B647", 32, "U439", 32, 100));
            base.Add(new ColorantConversion("B663", 33, "U678", 33, 100));
            base.Add(new ColorantConversion("B681E", 36, "U810", 36, 100));
            base.Add(new ColorantConversion("B681M", 37, "U812", 37, 100));
            base.Add(new ColorantConversion("B681P", 38, "U814", 38, 100));
            base.Add(new ColorantConversion("B681R", 39, "U816", 39, 100));
            base.Add(new ColorantConversion("B681U", 40, "U818", 40, 100));
            base.Add(new ColorantConversion("B691M", 41, "U910", 41, 100));
            base.Add(new ColorantConversion("B694M", 42, "U940", 42, 100));
            base.Add(new ColorantConversion("B696R", 43, "U960", 43, 100));
            base.Add(new ColorantConversion("B695S", 44, "U950", 44, 100));
            base.Add(new ColorantConversion("B692M", 45, "U920", 45, 100));
            base.Add(new ColorantConversion("B648", 47, "U450", 47, 100));
            base.Add(new ColorantConversion("B605", 48, "U050", 48, 100));
            base.Add(new ColorantConversion("B610", 51, "U100", 51, 100));
            // From here on the target number differs from the source number (B627 is 52, U272 is
            // 54), so the two numbers cannot be assumed equal.
            base.Add(new ColorantConversion("B627", 52, "U272", 54, 100));
            base.Add(new ColorantConversion("B628", 53, "U727", 55, 100));
            base.Add(new ColorantConversion("B632", 54, "U326", 56, 100));
            base.Add(new ColorantConversion("B649", 55, "U456", 57, 100));
            base.Add(new ColorantConversion("B653", 57, "U565", 58, 100));
            base.Add(new ColorantConversion("B664", 58, "U653", 59, 100));
            base.Add(new ColorantConversion("B673", 59, "U724", 60, 100));
            base.Add(new ColorantConversion("B697R", 60, "U970", 61, 100));
        }

        /// <summary>
        /// F100 is taken from the first layer only, before either layer is converted, so the
        /// conversion sees the other colorants scaled back up. It returns afterwards at its old
        /// share under number 53. Example: F100 at 0.1 divides the rest by 0.9; after conversion
        /// the rest is multiplied by 0.9 and F100 0.1 is added.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            double oldF100 = RemoveF100(imitation.FirstLayerFormula);

            ApplyFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
            {
                ApplyFormula(imitation.SecondLayerFormula);
            }

            // manually adding F100, because there is no added convertion
            AddF100(imitation.FirstLayerFormula, "F100", 53, oldF100);
            
        }
        
        /// <summary>
        /// The result is laid out as 0.35 colorant, 0.12 reducer and 0.53 converter, which sum to
        /// 1.0.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            // Standard base, reducer and converter chemicals
            formula.Remove(B606.Name);
            formula.Remove(B607.Name);
            formula.Remove(B608.Name);
            formula.Remove(Exr.Name);
            // Array Contains uses plain case-sensitive string equality, unlike the
            // case-insensitive checks elsewhere. The count is over colorant entries, so two
            // entries of the same name in a pair would also trip it.
            if (formula.Colorants.Count(c => setU437.Contains(c.ColorantName)) > 1)
                throw new ConversionException(
                    "Cannot convert to CALMEFEN280 because both B640 and B642 was found in the formula.");

            if (formula.Colorants.Count(c => setU239.Contains(c.ColorantName)) > 1)
                throw new ConversionException(
                    "Cannot convert to CALMEFEN280 because both B623 and B624 was found in the formula.");

            if (formula.Colorants.Count(c => setU455.Contains(c.ColorantName)) > 1)
                throw new ConversionException(
                    "Cannot convert to CALMEFEN280 because both B644 and B645 was found in the formula.");


            // Runs after the removals above, so the additional toners never reach the base
            // conversion.
            base.Apply(formula);

            // Normalize the colorants so they add up to 0.35
            Normalize(formula, 0.35);
            // The reducer and converter are added after Normalize, so they are not rescaled with
            // the colorants.
            formula.AddColorant(Reducer.Name, Reducer.Number, 0.12, 0);

            formula.AddColorant(Converter.Name, Converter.Number, 0.53, 0);
        }

        /// <summary>
        /// Effect or solid is chosen once for the whole imitation: one MetallicPearls toner in
        /// either layer sends both layers down the effect path. The check must run before
        /// inversion, while the layers still carry U names. F100 is restored under number 589.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            double oldF100 = RemoveF100(imitation.FirstLayerFormula);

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

            AddF100(imitation.FirstLayerFormula, "F100", 589, oldF100);
        }        

        /// <summary>
        /// Worked example: the colorants are renamed and scaled to 0.77. If B610 is at 0.40 (at
        /// least 0.385), B608 is added at 0.23; if B610 is at 0.30 or absent, B606 is added. Either
        /// way the layer sums to 1.0.
        /// </summary>
        private void InvertSolidFormula(Formula formula)
        {
            formula.Remove(Converter.Name);
            formula.Remove(Reducer.Name);
            // we adds 0.23 binder, so remaining is 1.0-0.23 = 0.77
            InvertU500(formula, 0.23);
            Normalize(formula, 0.77);

            bool polywhite515 = false;
            // The first B610 entry decides, matched case-insensitively; the loop stops there.
            foreach (var colorant in formula.Colorants)
            {
                if (colorant.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
                {
                    polywhite515 = colorant.Concentration >= 0.385; // 0.77 * 50%
                    break;
                }
            }
            var polywhite = polywhite515 ? B608 : B606;
            formula.AddColorant(polywhite.Name, polywhite.Number, 0.23, 0);
            
        }

        /// <summary>
        /// The RMtoners check runs before InvertU500, which would rename U810 through the table.
        /// With U810 the layer becomes 0.56 colorant, 0.24 B607 and 0.20 EXR; otherwise it becomes
        /// 0.70 colorant and 0.30 B607. Both sum to 1.0.
        /// </summary>
        private void InvertEffectFormula(Formula formula)
        {
            formula.Remove(Converter.Name);
            formula.Remove(Reducer.Name);
            if (Contains(RMtoners, formula))
            {
                InvertU500(formula, 0.44);
                Normalize(formula, 0.56);

                formula.AddColorant(B607.Name, B607.Number, 0.24, 0);
                formula.AddColorant(Exr.Name, Exr.Number, 0.2, 0);
            }
            else
            {
                InvertU500(formula, 0.30);
                Normalize(formula, 0.70);

                formula.AddColorant(B607.Name, B607.Number, 0.30, 0);
            }
        }

        /// <summary>
        /// True when any listed toner is in the first coat or, if there is one, the second coat; a
        /// null second coat is skipped.
        /// </summary>
        private static bool Contains(IEnumerable<string> toners, IImitation imitation)
        {
            return Contains(toners, imitation.Firstcoat) || (imitation.Secondcoat != null && Contains(toners, imitation.Secondcoat));
        }
        /// <summary>
        /// Uses a case-insensitive ordinal name match and returns at the first hit; an empty
        /// formula or empty list gives false.
        /// </summary>
        private static bool Contains(IEnumerable<string> toners, IFormula formula)
        {
            foreach (var colorant in formula.Colorants)
            {
                foreach (var color in toners)
                {
                    if (color.Equals(colorant.ColorantName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// convert from U500 to U800
        /// </summary>
        /// <param name="formula"></param>
        /// <param name="binderAdded">fraction to be added as binder afterwards.</param>
        private void InvertU500(Formula formula, double binderAdded)
        {
            // Scaling to 1.0 first makes each concentration a fraction of the colorant part, which
            // the share estimates below depend on.
            Normalize(formula, 1.0);
            foreach (var colorant in formula.Colorants)
            {
                double B606WhiteConversion = 0;
                // The switch is an exact, case-sensitive match. Each of the four cases picks a
                // weak or a strong B toner and then continues, skipping the table lookup at the
                // bottom of the loop.
                switch (colorant.ColorantName)
                {
                    case "U160":
                        var B617 = new ColorantEntry("B617", 26);
                        B606WhiteConversion = 6.6829998779296895;
                        var B616 = new ColorantEntry("B616", 4);
                        var conversion = 1.0;
                        // total is the share the weak toner would end with, assuming the other
                        // colorants keep their values. Scaling this share c by k makes the sum 1 +
                        // c(k - 1), and the later Normalize to 1 - binderAdded multiplies by that.
                        // With binderAdded 0.23, c = 0.01 gives 0.0515 / 1.0568, about 0.049, so
                        // the result is B617 at 0.0668. With c = 0.03 the total is 0.154 / 1.170,
                        // about 0.132, so B616 keeps 0.03.
                        var total = colorant.Concentration * B606WhiteConversion * (1 - binderAdded) / (1 + colorant.Concentration * (B606WhiteConversion - 1));
                        const double thresHold = 0.10; // original limit without table raised to 10%

                        // Below 10% the weak toner is used and its share is multiplied by k;
                        // otherwise the strong toner keeps the share unchanged, because conversion
                        // is 1.0.
                        if (total < thresHold)
                        {
                            colorant.ColorantName = B617.Name;
                            colorant.ColorantNumber = B617.Number;
                            colorant.Concentration *= B606WhiteConversion;
                        }
                        else
                        {
                            colorant.ColorantName = B616.Name;
                            colorant.ColorantNumber = B616.Number;
                            colorant.Concentration *= conversion;

                        }
                        continue;
                    // Same rule as U160, with the B624/B623 pair and a k that matches the 628.4
                    // table factor.
                    case "U239":
                        var B624 = new ColorantEntry("B624", 27);
                        B606WhiteConversion = 6.284000244140629;
                        var B623 = new ColorantEntry("B623", 7);
                        conversion = 1.0;
                        var total2 = colorant.Concentration * B606WhiteConversion * (1 - binderAdded) / (1 + colorant.Concentration * (B606WhiteConversion - 1));
                        const double thresHold2 = 0.10; // original limit without table raised to 10%

                        if (total2 < thresHold2)
                        {
                            colorant.ColorantName = B624.Name;
                            colorant.ColorantNumber = B624.Number;
                            colorant.Concentration *= B606WhiteConversion;
                        }
                        else
                        {
                            colorant.ColorantName = B623.Name;
                            colorant.ColorantNumber = B623.Number;
                            colorant.Concentration *= conversion;

                        }


                        continue;
                    // Same rule, with the B645/B644 pair and a k that matches the 735.6 table
                    // factor.
                    case "U455":
                        conversion = 1.0;
                        var B645 = new ColorantEntry("B645", 29);
                        B606WhiteConversion = 7.355999755859379;
                        var B644 = new ColorantEntry("B644", 15);
                        var total3 = colorant.Concentration * B606WhiteConversion * (1 - binderAdded) / (1 + colorant.Concentration * (B606WhiteConversion - 1));
                        const double thresHold3 = 0.10; // original limit without table raised to 10%

                        if (total3 < thresHold3)
                        {
                            colorant.ColorantName = B645.Name;
                            colorant.ColorantNumber = B645.Number;
                            colorant.Concentration *= B606WhiteConversion;
                        }
                        else
                        {
                            colorant.ColorantName = B644.Name;
                            colorant.ColorantNumber = B644.Number;
                            colorant.Concentration *= conversion;

                        }
                        continue;
                    // Same rule, with the B640/B642 pair and a k that matches the 614.5 table
                    // factor.
                    case "U437":
                        conversion = 1.0;
                        var B640 = new ColorantEntry("B640", 28);
                        B606WhiteConversion = 6.1450000000000005;
                        var B642 = new ColorantEntry("B642", 12);
                        var total4 = colorant.Concentration * B606WhiteConversion * (1 - binderAdded) / (1 + colorant.Concentration * (B606WhiteConversion - 1));
                        const double thresHold4 = 0.10; // original limit without table raised to 10%

                        if (total4 < thresHold4)
                        {
                            colorant.ColorantName = B640.Name;
                            colorant.ColorantNumber = B640.Number;
                            colorant.Concentration *= B606WhiteConversion;
                        }
                        else
                        {
                            colorant.ColorantName = B642.Name;
                            colorant.ColorantNumber = B642.Number;
                            colorant.Concentration *= conversion;

                        }
                        continue;
                }
                
                
                
                // Every other colorant takes the source of the table row found by its target. A
                // factor of 100 keeps the share, so U110 at 0.2 becomes B611 at 0.2.
                var conv = FindByTarget(colorant);
                colorant.ColorantName = conv.SourceColorant.Name;
                colorant.ColorantNumber = conv.SourceColorant.Number;
                colorant.Concentration = colorant.Concentration * conv.ConversionFactor * 0.01;
            }
        }

        /// <summary>
        /// Returns the F100 share, or 0 when there is none; with several F100 entries the last one
        /// wins. Dividing the rest by 1 - F100 restores their own total, e.g. F100 at 0.2 with the
        /// others summing to 0.8 brings the others back to 1.0.
        /// </summary>
        private double RemoveF100(Formula formula)
        {
            double oldF100 = 0;
            foreach (var colorant in formula.Colorants)
            {
                if (colorant.ColorantName.Equals("F100", StringComparison.InvariantCultureIgnoreCase))
                {
                    oldF100 = colorant.Concentration;
                }
            }
            if (oldF100 > 0)
            {
                formula.Remove("F100");
                // scale system back up so all contributions to rest of formula are correct
                foreach (var colorant in formula.Colorants)
                {
                    colorant.Concentration /= 1.0 - oldF100;
                }
            }
            return oldF100;
        }

        /// <summary>
        /// Reverses RemoveF100. Scaling before adding keeps the new F100 out of the scaling: with
        /// 0.2, colorants summing to 1.0 drop to 0.8 and F100 adds 0.2. A share of zero or less
        /// changes nothing. The caller supplies the name and number, so the two directions add F100
        /// under different numbers.
        /// </summary>
        private void AddF100(Formula formula, string name, int number, double concF100)
        {
            if (concF100 > 0)
            {
                // first scale formula down by (1-concF100) to make space for the new F100
                foreach (var colorant in formula.Colorants)
                {
                    colorant.Concentration *= 1.0 - concF100;
                }

                formula.AddColorant(name, number, concF100, 0);
            }
        }

        /// <summary>
        /// Target toners whose presence in either layer sends InvertConversion down the effect
        /// path.
        /// </summary>
        static readonly List<string> MetallicPearls = new List<string>(
            new[]
                {
                    "U810",
                    "U812",
                    "U814",
                    "U816",
                    "U818",

                    "U910",

                    "U940",
                    "U960",
                    "U950",
                    "U920",

                    "U970"
                }
            );

        /// <summary>
        /// Checked per layer inside the effect path. A layer holding U810 gets the larger 0.44
        /// binder share, split between B607 and EXR.
        /// </summary>
        static readonly List<string> RMtoners = new List<string>(
            new[]
                {
                    "U810",
                }
            );

        #region IConversionHandler Members

        /// <summary>
        /// Each explicit interface member forwards unchanged to the class member of the same name.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return Specification; }
        }

        DateTime IConversionHandler.DerivedCreationDate
        {
            get { return DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return AdditionalToners; }
        }

        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }

        #endregion
    }
}

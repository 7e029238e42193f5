/*
 * Holds one paint formula and turns it into gram amounts, costs, volumes, VOC figures and stock
 * lists. The formula has colorants, a Ratio with a product ingredient and RTSIngredient entries,
 * and descriptive fields. CalculateBaseIngredients normalizes colorant WeightPct to 100 and
 * derives BaseGrams for every ingredient. MultiplierFromVolume and the Recalculate methods scale
 * those BaseGrams into original or target grams, and the cost and volume methods read the results,
 * so the base step must run first. AdjustForBusinessRules sets WeightPct from ActualGrams, applies
 * a product-number rule through shared helpers, recalculates, and reports whether the colorants
 * changed.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Logger;
using Conversion;
using BaseObject;
using BaseObject.Lists;
using UniversalObject;
using System.Linq;
using Convert = Conversion.Convert;

namespace PaintObject
{
    /// <summary>
    /// Marked Serializable together with the nested Property holder, so a formula's stored values
    /// can go through .NET serialization as one object graph.
    /// </summary>
    [Serializable]
    public class Formula : SysObject
    {

        #region Initializing
        /// <summary>
        /// The constructor is protected, so code outside the class hierarchy obtains instances
        /// through CreateFormula rather than with new.
        /// </summary>
        protected Formula()
        {
        }

        /// <summary>
        /// Creates a single static instance of an object.  This is a new instance which has not been added
        /// to the database.
        /// </summary>
        /// <returns>Object Instance</returns>
        public static Formula CreateFormula()
        {
            // Each call builds a separate Formula whose fields all start at the defaults declared
            // in the private Property class.
            return new Formula();
        }
        #endregion Initializing

        #region Properties

        /// <summary>
        /// Backing store for the 19 indexed values; the typed properties, both indexers and GetName
        /// all lead to the fields of this one object.
        /// </summary>
        private Property property = new Property();

        /// <summary>
        /// Positional access: indices 0 to 18 map to this class's fields in the same order GetName
        /// reports, and any higher index is forwarded to the base class shifted down by 19, so
        /// index 19 reaches base[0].
        /// </summary>
        public override object this[int index]
        {
            get
            {
                switch (index)
                {
                    // The case order must match the setter and GetName, because callers that walk
                    // 0 to Count-1 and pair values with names rely on all three agreeing.
                    case (0): return this.ExternalColorID;
                    case (1): return this.FormulaID;
                    case (2): return this.ProductNr;
                    case (3): return this.Version;
                    case (4): return this.Layer;
                    case (5): return this.TypeOfLayer;
                    case (6): return this.HTMLColor;
                    case (7): return this.Colorants;
                    case (8): return this.Ratio;
                    case (9): return this.Messages;
                    case (10): return this.MeasurementInfo;
                    case (11): return this.PreCalculatedPriceGroup;
                    case (12): return this.OriginalFormulas;
                    case (13): return this.PrimerColorCode;
                    case (14): return this.IsPrimer;
                    case (15): return this.SpecialUse;
                    case (16): return this.ParentExternalColorID;
                    case (17): return this.PrimerUsageInfo;
                    case (18): return this.ProfileSpecification;

                    // Example: index 21 becomes base[2]. A negative index also lands here and
                    // reaches the base as index minus 19.
                    default: return base[index - 19];
                }
            }
            // Text fields go through Conversion.Convert (aliased as Convert in the usings),
            // IsPrimer through Convert.ToBoolean, while list, Ratio and UsageResult fields are
            // cast directly, so a value of another type makes the cast throw InvalidCastException.
            set
            {
                switch (index)
                {
                    case (0): this.ExternalColorID = Convert.ToString(value); break;
                    case (1): this.FormulaID = Convert.ToString(value); break;
                    case (2): this.ProductNr = Convert.ToString(value); break;
                    case (3): this.Version = Convert.ToString(value); break;
                    case (4): this.Layer = Convert.ToString(value); break;
                    case (5): this.TypeOfLayer = Convert.ToString(value); break;
                    case (6): this.HTMLColor = Convert.ToString(value); break;
                    case (7): this.Colorants = (FormulaColorantList)value; break;
                    case (8): this.Ratio = (Ratio)value; break;
                    case (9): this.Messages = (StringList)value; break;
                    case (10): this.MeasurementInfo = Convert.ToString(value); break;
                    case (11): this.PreCalculatedPriceGroup = Convert.ToString(value); break;
                    case (12): this.OriginalFormulas = (FormulaList)value; break;
                    case (13): this.PrimerColorCode = Convert.ToString(value); break;
                    case (14): this.IsPrimer = Convert.ToBoolean(value); break;
                    case (15): this.SpecialUse = Convert.ToString(value); break;
                    case (16): this.ParentExternalColorID = Convert.ToString(value); break;
                    case (17): this.PrimerUsageInfo = (UsageResult)value; break;
                    case (18): this.ProfileSpecification = Convert.ToString(value); break;

                    // The same 19-position shift as the getter keeps reads and writes of base
                    // fields aligned on the same index.
                    default: base[index - 19] = value; break;
                }
            }
        }

        /// <summary>
        /// Name access lower-cases the key first, so "FormulaID", "formulaid" and "FORMULAID" all
        /// reach the same field; names not listed fall through to the base class.
        /// </summary>
        public override object this[String name]
        {
            get
            {
                // The case labels are the lower-case forms of the property names, which is what a
                // key must equal after ToLower.
                switch (name.ToLower())
                {
                    case "externalcolorid": return this.ExternalColorID;
                    case "formulaid": return this.FormulaID;
                    case "productnr": return this.ProductNr;
                    case "version": return this.Version;
                    case "layer": return this.Layer;
                    case "typeoflayer": return this.TypeOfLayer;
                    case "htmlcolor": return this.HTMLColor;
                    case "colorants": return this.Colorants;
                    case "ratio": return this.Ratio;
                    case "messages": return this.Messages;
                    case "measurementinfo": return this.MeasurementInfo;
                    case "precalculatedpricegroup": return this.PreCalculatedPriceGroup;
                    case "originalformulas": return this.OriginalFormulas;
                    case "primercolorcode": return this.PrimerColorCode;
                    case "isprimer": return this.IsPrimer;
                    case "specialuse": return this.SpecialUse;
                    case "parentexternalcolorid": return this.ParentExternalColorID;
                    case "primerusageinfo": return this.PrimerUsageInfo;
                    case "profilespecification": return this.ProfileSpecification;

                    // The caller's original name, not the lowered copy, is passed on, so the base
                    // class applies its own matching rules to it.
                    default: return base[name];
                }
            }
            set
            {
                // Conversion rules per field are the same as in the positional setter: Convert for
                // text and boolean fields, direct casts for the object-typed ones.
                switch (name.ToLower())
                {
                    case "externalcolorid": this.ExternalColorID = Convert.ToString(value); break;
                    case "formulaid": this.FormulaID = Convert.ToString(value); break;
                    case "productnr": this.ProductNr = Convert.ToString(value); break;
                    case "version": this.Version = Convert.ToString(value); break;
                    case "layer": this.Layer = Convert.ToString(value); break;
                    case "typeoflayer": this.TypeOfLayer = Convert.ToString(value); break;
                    case "htmlcolor": this.HTMLColor = Convert.ToString(value); break;
                    case "colorants": this.Colorants = (FormulaColorantList)value; break;
                    case "ratio": this.Ratio = (Ratio)value; break;
                    case "messages": this.Messages = (StringList)value; break;
                    case "measurementinfo": this.MeasurementInfo = Convert.ToString(value); break;
                    case "precalculatedpricegroup": this.PreCalculatedPriceGroup = Convert.ToString(value); break;
                    case "originalformulas": this.OriginalFormulas = (FormulaList)value; break;
                    case "primercolorcode": this.PrimerColorCode = Convert.ToString(value); break;
                    case "isprimer": this.IsPrimer = Convert.ToBoolean(value); break;
                    case "specialuse": this.SpecialUse = Convert.ToString(value); break;
                    case "parentexternalcolorid": this.ParentExternalColorID = Convert.ToString(value); break;
                    case "primerusageinfo": this.PrimerUsageInfo = (UsageResult)value; break;
                    case "profilespecification": this.ProfileSpecification = Convert.ToString(value); break;

                    default: base[name] = value; break;
                }
            }
        }

        public override int Count
        {
            get
            {
                // Nineteen own fields plus whatever the base class counts; IsFromOwnColor and
                // PriceGroup are not among them, so enumeration by index or name never reaches
                // those two.
                return 19 + base.Count;
            }
        }

        /// <summary>
        /// Each typed property reads and writes the matching Property field, so a value set by
        /// name, by index or directly ends up in the same storage.
        /// </summary>
        public virtual String ExternalColorID
        {
            get { return this.property.ExternalColorID; }
            set { this.property.ExternalColorID = value; }
        }

        public virtual String FormulaID
        {
            get { return this.property.FormulaID; }
            set { this.property.FormulaID = value; }
        }

        public virtual String ProductNr
        {
            get { return this.property.ProductNr; }
            set { this.property.ProductNr = value; }
        }

        public virtual String Version
        {
            get { return this.property.Version; }
            set { this.property.Version = value; }
        }

        public virtual String Layer
        {
            get { return this.property.Layer; }
            set { this.property.Layer = value; }
        }

        public virtual String TypeOfLayer
        {
            get { return this.property.TypeOfLayer; }
            set { this.property.TypeOfLayer = value; }
        }

        public virtual String HTMLColor
        {
            get { return this.property.HTMLColor; }
            set { this.property.HTMLColor = value; }
        }

        /// <summary>
        /// Colorants is the list that almost every calculation below iterates, and the list the
        /// business rules add entries to, remove entries from and rescale.
        /// </summary>
        public virtual FormulaColorantList Colorants
        {
            get { return this.property.Colorants; }
            set { this.property.Colorants = value; }
        }

        /// <summary>
        /// Ratio supplies ProductRatio, ProductIngredient and the RTS ingredient list that the
        /// base, cost, volume, stock and VOC calculations read alongside the colorants.
        /// </summary>
        public virtual Ratio Ratio
        {
            get { return this.property.Ratio; }
            set { this.property.Ratio = value; }
        }

        public virtual StringList Messages
        {
            get { return this.property.Messages; }
            set { this.property.Messages = value; }
        }

        public virtual String MeasurementInfo
        {
            get { return this.property.MeasurementInfo; }
            set { this.property.MeasurementInfo = value; }
        }

        public virtual String PreCalculatedPriceGroup
        {
            get { return this.property.PreCalculatedPriceGroup; }
            set { this.property.PreCalculatedPriceGroup = value; }
        }

        public virtual FormulaList OriginalFormulas
        {
            get { return this.property.OriginalFormulas; }
            set { this.property.OriginalFormulas = value; }
        }

        public virtual String PrimerColorCode
        {
            get { return this.property.PrimerColorCode; }
            set { this.property.PrimerColorCode = value; }
        }

        public virtual Boolean IsPrimer
        {
            get { return this.property.IsPrimer; }
            set { this.property.IsPrimer = value; }
        }

        public virtual String SpecialUse
        {
            get { return this.property.SpecialUse; }
            set { this.property.SpecialUse = value; }
        }

        public virtual String ParentExternalColorID
        {
            get { return this.property.ParentExternalColorID; }
            set { this.property.ParentExternalColorID = value; }
        }

        public virtual UsageResult PrimerUsageInfo
        {
            get { return this.property.PrimerUsageInfo; }
            set { this.property.PrimerUsageInfo = value; }
        }

        public virtual String ProfileSpecification
        {
            get { return this.property.ProfileSpecification; }
            set { this.property.ProfileSpecification = value; }
        }

        /// <summary>
        /// Names in index order; any index of 19 or more is asked of the base class with the same
        /// shift the indexers use, so name and value stay paired.
        /// </summary>
        public override String GetName(int index)
        {
            switch (index)
            {
                case (0): return "ExternalColorID";
                case (1): return "FormulaID";
                case (2): return "ProductNr";
                case (3): return "Version";
                case (4): return "Layer";
                case (5): return "TypeOfLayer";
                case (6): return "HTMLColor";
                case (7): return "Colorants";
                case (8): return "Ratio";
                case (9): return "Messages";
                case (10): return "MeasurementInfo";
                case (11): return "PreCalculatedPriceGroup";
                case (12): return "OriginalFormulas";
                case (13): return "PrimerColorCode";
                case (14): return "IsPrimer";
                case (15): return "SpecialUse";
                case (16): return "ParentExternalColorID";
                case (17): return "PrimerUsageInfo";
                case (18): return "ProfileSpecification";

                default: return base.GetName(index - 19);
            }
        }

        /// <summary>
        /// Serializable nested holder; its initializers give a new Formula empty strings, IsPrimer
        /// false, a fresh StringList for Messages, and list, Ratio and UsageResult objects taken
        /// from ObjectMap.ActiveMap.
        /// </summary>
        [Serializable]
        private class Property
        {
            public String ExternalColorID = String.Empty;
            public String FormulaID = String.Empty;
            public String ProductNr = String.Empty;
            public String Version = String.Empty;
            public String Layer = String.Empty;
            public String TypeOfLayer = String.Empty;
            public String HTMLColor = String.Empty;
            /// <summary>
            /// These object-typed fields take whatever ObjectMap.ActiveMap hands out for their type
            /// when the holder is constructed.
            /// </summary>
            public FormulaColorantList Colorants = ObjectMap.ActiveMap.ListFormulaColorant;
            public Ratio Ratio = ObjectMap.ActiveMap.Ratio;
            /// <summary>
            /// Messages is the one collection created here with new.
            /// </summary>
            public StringList Messages = new StringList();
            public String MeasurementInfo = String.Empty;
            public String PreCalculatedPriceGroup = String.Empty;
            public FormulaList OriginalFormulas = ObjectMap.ActiveMap.ListFormula;
            public String PrimerColorCode = String.Empty;
            public Boolean IsPrimer = false;
            public String SpecialUse = String.Empty;
            public String ParentExternalColorID = string.Empty;
            public UsageResult PrimerUsageInfo = ObjectMap.ActiveMap.UsageResult;
            public String ProfileSpecification = String.Empty;
        }

        #endregion Properties

        #region Overrides

        /// <summary>
        /// Gives the base class the formula-list object from ObjectMap.ActiveMap wherever it asks
        /// for an empty list of this type.
        /// </summary>
        public override Object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListFormula; }
        }

        /// <summary>
        /// Builds a Formula from strings of the form name=value; each pair is applied through the
        /// name indexer, so names are case-insensitive and unknown names go on to the base class.
        /// </summary>
        public static implicit operator Formula(string[] s)
        {
            // The starting object is the Formula that ObjectMap.ActiveMap returns, not one made by
            // CreateFormula.
            Formula result = ObjectMap.ActiveMap.Formula;

            foreach (String item in s)
            {
                // Split is on every '=', so "Layer=1" gives two parts while a value containing
                // another '=' gives three or more.
                String[] x = item.Split(new char[] { '=' });

                // Entries without exactly one '=' are skipped with no error; the value stays a
                // string, so it fits the Convert-based text and boolean fields.
                if (x.Length == 2)
                    result[x[0]] = x[1];
            }

            return result;
        }

        #endregion Overrides

        #region Business Rules

        /// <summary>
        /// Auto-property kept outside the Property holder; neither indexer, GetName nor Count
        /// reaches it.
        /// </summary>
        public bool IsFromOwnColor { get; set; }

        /// <summary>
        /// Returns the colorantNr of the Gassing Ns toner if present.
        /// </summary>
        /// <returns></returns>
        public string IsGassingNsFormula()
        {
            // Returns the first non-null result in colorant list order; later colorants are not
            // examined, and null means no colorant reported a match.
            foreach (FormulaColorant i in Colorants)
            {
                var match = i.IsGassingNsToner();
                if (match != null)
                    return match;
            }
            return null;
        }

        /// <summary>
        /// Returns the colorantNr of the FactoryPack toner if present.
        /// </summary>
        /// <returns></returns>
        public string IsFactryPackFormula()
        {
            // Same first-match scan as IsGassingNsFormula, asking each colorant IsFactoryPackToner
            // and returning its value or null.
            foreach (FormulaColorant i in Colorants)
            {
                var match = i.IsFactoryPackToner();
                if (match != null)
                    return match;
            }
            return null;
        }

        public string IsSydetraPlusMm075()
        {
            // Scans the colorants in order and returns the first non-null value from the colorant
            // method of the same name, or null when none gives one.
            foreach (FormulaColorant i in Colorants)
            {
                var match = i.IsSydetraPlusMm075();
                if (match != null)
                    return match;
            }
            return null;
        }

        public string IsBasecoatSbMm3050()
        {
            // Same first-match scan, asking each colorant IsBasecoatSbMm3050; an empty colorant
            // list returns null.
            foreach (FormulaColorant i in Colorants)
            {
                var match = i.IsBasecoatSbMm3050();
                if (match != null)
                    return match;
            }
            return null;
        }

        /// <summary>
        /// Returns True if formula contains any High Precision Toner.
        /// </summary>
        /// <returns>bool</returns>
        public bool IsHighPrecisionFormula()
        {
            // Stops at the first colorant that reports a high precision toner; an empty colorant
            // list gives false.
            foreach (FormulaColorant i in Colorants)
            {
                if (i.IsHighPrecisionToner())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns True if a High Precision Toner has been purchased.
        /// </summary>
        /// <returns></returns>
        public bool HasPurchasedHighPrecisionToner()
        {
            // Early exit: without any high precision toner the selected check below cannot
            // succeed, so the colorants are only scanned twice when one exists.
            if (!IsHighPrecisionFormula())
                return false;

            foreach (FormulaColorant i in Colorants)
            {
                // Both conditions must hold on the same colorant; a selected colorant that is not
                // a high precision toner does not count.
                if (i.IsHighPrecisionToner() && i.IsSelected == true)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns True if the target for a High Precision Toner is more then 10 grams.
        /// </summary>
        /// <returns></returns>
        public bool IsHighPrecisionTonerOverLimit()
        {
            // Same early exit as HasPurchasedHighPrecisionToner before the per-colorant check.
            if (!IsHighPrecisionFormula()) return false;

            foreach (FormulaColorant i in Colorants)
            {
                // Strictly more than 10 grams: a target of exactly 10 does not count as over the
                // limit.
                if (i.IsHighPrecisionToner() && i.TargetGrams > 10)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Calculates the base amounts for all ingredients.  First normalizes the colorant percentages
        /// to a total of 100%.  Then calculates the ratio total used to determine base amounts.
        /// </summary>
        public void CalculateBaseIngredients()
        {
            // Step one sums the current WeightPct so the colorants can be rescaled to total 100;
            // with no colorants the total stays 0.
            double total = 0;
            foreach (FormulaColorant i in Colorants)
                total += i.WeightPct;

            // First normalize the percentages to 100
            double correction = 100.0 / total;
            // Example: WeightPct 30 and 20 give total 50 and correction 2, so they become 60 and
            // 40. With an empty list the division gives infinity but this loop has nothing to
            // scale.
            foreach (FormulaColorant i in Colorants)
                i.WeightPct *= correction;

            // ProductRatio is the amount the mix is built around; a value of 0 is treated below as
            // a basis of 100.
            double productRatio = this.Ratio.ProductRatio;

            // Determine the ratio divisor which is percent + parts

            // Product Ratio Basis = 100 / PP
            double productBasis = productRatio;
            // With no ratio the basis is 100; a by-weight product ratio is turned into a volume
            // basis by dividing by the product's specific gravity, so 50 at gravity 1.25 gives 40.
            if (productBasis == 0)
                productBasis = 100.0;
            else if (this.Ratio.ProductIngredient.ByWeight)
            {
                double sg;
                // A SpecificGravity that does not parse leaves sg at 0, TryParse's failure value,
                // which the next line turns into 1.0; the same pattern recurs throughout this
                // class.
                double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                productBasis /= sg;
            }

            // CP = Product Percent
            double componentPercentages = productBasis * 1;

            // RP = Combo A Component Percentage
            double comboAComponentPercentages = componentPercentages;
            // comboAComponentPercentages starts at the product basis and adds each ingredient that
            // is neither ComboA nor part of the total mix: percentage ratios add RatioAmount×100
            // (0.1 adds 10), plain ratios add RatioAmount unless they belong to the A component.
            // The total later scales OfTotalMix ingredients.
            foreach (RTSIngredient i in Ratio.Ingredients)
            {
                if (i.ComboAComponent || i.OfTotalMix) continue;

                if (i.Percentage)
                    comboAComponentPercentages += i.RatioAmount * 100;
                else if (!i.PartOfAComponent)
                    comboAComponentPercentages += i.RatioAmount;
            }

            // Product + Parts = PP
            double fullDivisor = productBasis * 1;

            // Combo A Percentage Cleanup
            if (fullDivisor == 0)
                fullDivisor = 100;

            // Calculate Full Divisor
            foreach (RTSIngredient i in Ratio.Ingredients)
            {
                // fullDivisor starts at the product basis and grows by each non-ComboA ingredient
                // that is part of the A component: by-weight ratios add RatioAmount/sg, others
                // RatioAmount×productBasis. Example: basis 100 and a 0.5 part ratio give 150.
                if (i.ComboAComponent == false && i.PartOfAComponent == true)
                {
                    if (i.ByWeight)
                    {
                        double sg;
                        double.TryParse(i.SpecificGravity, out sg);
                        if (sg == 0) sg = 1.0;
                        fullDivisor += i.RatioAmount / sg;
                    }
                    else
                        fullDivisor += i.RatioAmount * productBasis;
                }
            }

            // Start
            double componentDetAmount = fullDivisor;

            // Cleanup for Percent
            foreach (RTSIngredient i in Ratio.Ingredients)
            {
                // componentDetAmount froze the divisor before this step, so modified-A ingredients
                // scale from product plus A parts only: by weight RatioAmount/sg, percentage
                // RatioAmount×componentDetAmount, otherwise
                // RatioAmount/productBasis×componentDetAmount. With 150 and a 0.2 percentage this
                // adds 30.
                if (i.OfModifiedAComponent)
                {
                    if (i.ByWeight)
                    {
                        double sg;
                        double.TryParse(i.SpecificGravity, out sg);
                        if (sg == 0) sg = 1.0;
                        fullDivisor += (i.RatioAmount / sg);
                    }
                    else if (i.Percentage)
                        fullDivisor += (i.RatioAmount * componentDetAmount);
                    else
                        fullDivisor += (i.RatioAmount / productBasis * componentDetAmount);
                }
            }

            foreach (RTSIngredient i in Ratio.Ingredients)
            {
                // Total-mix ingredients scale from comboAComponentPercentages: a percentage adds
                // RatioAmount times that total, a plain ratio adds RatioAmount/100 times it, so 5
                // on a total of 100 adds 5.
                if (i.OfTotalMix == true)
                {
                    if (i.Percentage)
                        fullDivisor += (i.RatioAmount * comboAComponentPercentages);
                    else
                        fullDivisor += ((i.RatioAmount / 100) * comboAComponentPercentages);
                }
            }


            // Calculate The Color Percentage
            double lowLbs = 0;
            double lowGals = 0;
            double wtPct = 0;
            double totalMLs = 0, localTotalMLs = 0;
            // Per colorant, localTotalMLs accumulates WeightPct/sg, a relative volume, and
            // totalMLs accumulates the WeightPct itself, a relative weight.
            foreach (FormulaColorant i in Colorants)
            {
                double sg;
                double.TryParse(i.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                localTotalMLs += i.WeightPct / sg;
                totalMLs += i.WeightPct;
                lowGals += i.WeightPct * sg;
            }

            // lowGals is set from the two totals as 100 × weight / volume, i.e. 100 times the
            // color's density. Example: 60% at gravity 1.2 and 40% at 0.8 give volume 50+50=100
            // and weight 100, so lowGals is 100, and 1.0 after the division by 100 below.
            lowGals = ((localTotalMLs > 0) ? 100.0 * totalMLs / localTotalMLs : 0.0);
            // Handle ignore toner does not have weight % but still has weight.
            if (this.Colorants.Count == 0)
            {
                // With no colorants lowGals is 0 from above, so the product ingredient's gravity
                // alone sets the density: 100×sg here, then sg after the division.
                double sg;
                double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                lowGals += 100.0 * sg;
            }

            // Gallon Basis
            lowGals /= 100;

            // Division
            double spDiv = ((productBasis / fullDivisor) * 1);

            // Calculate the Base
            if (Colorants.Count == 1 && Colorants[0].Name == this.Ratio.ProductIngredient.Name)
            {
                // spDiv, productBasis over fullDivisor, is the share the product basis has of the
                // full divisor; 100 over 150 gives 0.667. A lone colorant that is the product
                // itself gets sg×spDiv×1000 grams, copied to the product ingredient, and lowLbs
                // becomes its volume, equal to spDiv.
                FormulaColorant fc = Colorants[0];
                double sg;
                double.TryParse(fc.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                fc.BaseGrams = sg * spDiv * 1000;
                this.Ratio.ProductIngredient.BaseGrams = fc.BaseGrams;
                lowLbs = fc.BaseGrams / (sg * 1000);
                wtPct = fc.BaseGrams;
            }
            else if (Colorants.Count == 0)
            {
                // Product-only formula: the product ingredient takes the grams directly, and
                // lowLbs and wtPct describe it for the RTS step below.
                double sg;
                double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                this.Ratio.ProductIngredient.BaseGrams = sg * spDiv * 1000;
                lowLbs = this.Ratio.ProductIngredient.BaseGrams / (sg * 1000);
                wtPct = this.Ratio.ProductIngredient.BaseGrams;
            }
            else
            {
                // General case: each colorant gets density×1000×spDiv×WeightPct/100 grams. With
                // density 1.0, spDiv 0.667 and 60%, that is 400 g; the 40% colorant gets 266.7 g,
                // lowLbs sums 0.333+0.333 and wtPct reaches 666.7.
                foreach (FormulaColorant fc in Colorants)
                {
                    double sg;
                    double.TryParse(fc.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    fc.BaseGrams = (lowGals * 1000 * spDiv / 100 * fc.WeightPct);

                    // When the product is also listed as a colorant, its grams are mirrored to the
                    // product ingredient so later steps, including the ComboA split, see the same
                    // figure.
                    if (this.Ratio.ProductIngredient.Name == fc.Name)
                       this.Ratio.ProductIngredient.BaseGrams = fc.BaseGrams;

                    lowLbs += fc.BaseGrams / (sg * 1000);
                    wtPct += fc.BaseGrams;
                }
            }

            // Non-ComboA RTS ingredients: amount is a volume that the last statement multiplies by
            // sg×1000; an ingredient with none of the three flags keeps amount 0 and so BaseGrams
            // 0.
            foreach (RTSIngredient i in Ratio.Ingredients)
            {
                if (i.ComboAComponent == false)
                {
                    double sg;
                    double.TryParse(i.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    double amount = 0;

                    if (i.PartOfAComponent == true)
                    {
                        // A-component percentage ratios scale from lowLbs, the color volume, when
                        // by volume, or from wtPct, the color grams, when by weight.
                        if (i.Percentage)
                        {
                            if (i.ByWeight == false)
                                amount = (i.RatioAmount * lowLbs);
                            else
                                amount = (i.RatioAmount * wtPct * sg / 1000);
                        }
                        else
                        {
                            // A plain A-component ratio is a weight share of color plus
                            // ingredient: BaseGrams works out to wtPct×R/(100−R). Example: R 20
                            // and 666.7 g of color give 166.7 g, which is 20% of the 833.3 g
                            // total.
                            amount = i.RatioAmount / (100 - i.RatioAmount) / sg;
                            amount = wtPct * (amount / 1000);
                        }

                    }
                    else if (i.OfModifiedAComponent == true)
                    {
                        // Modified-A and total-mix amounts mirror the terms those ingredients
                        // added to fullDivisor, each divided by fullDivisor, so they are that
                        // ingredient's share of the divided volume.
                        if (i.ByWeight)
                            amount = i.RatioAmount / sg / fullDivisor;
                        else if (i.Percentage)
                            amount = i.RatioAmount * productBasis / fullDivisor;
                        else
                            amount = i.RatioAmount / productBasis * componentDetAmount / fullDivisor;
                    }
                    else if (i.OfTotalMix == true)
                    {
                        if (i.Percentage)
                            amount = i.RatioAmount * comboAComponentPercentages / fullDivisor;
                        else
                            amount = i.RatioAmount / 100 * comboAComponentPercentages / fullDivisor;
                    }
                    // Volume back to grams: one unit of amount is sg×1000 grams, with sg already
                    // forced to 1.0 when it was zero or unreadable.
                    i.BaseGrams = amount * (sg * 1000);
                }
            }

            // ComboA ingredients run last because they split the product ingredient's BaseGrams
            // computed above: the product keeps (100−RatioAmount)% of its volume and the
            // ingredient takes the rest at its own gravity.
            foreach (RTSIngredient i in Ratio.Ingredients)
            {
                if (i.ComboAComponent == true)
                {
                    // Example: RatioAmount 25 with 1000 g of product at gravity 1.0 is 1 L; the
                    // product keeps 0.75 L, 750 g, and an ingredient of gravity 1.2 gets 0.25 L,
                    // 300 g.
                    double percent = (100 - i.RatioAmount) / 100;
                    double spA;
                    double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out spA);
                    double spB;
                    double.TryParse(i.SpecificGravity, out spB);

                    double lowGallons = this.Ratio.ProductIngredient.BaseGrams / (spA * 1000);

                    double resultGallons = lowGallons * percent;

                    double resultB = lowGallons - resultGallons;

                    // Each ComboA ingredient in turn splits the product grams left by the one
                    // before it; with a single colorant, that colorant is kept equal to the
                    // reduced product grams.
                    this.Ratio.ProductIngredient.BaseGrams = resultGallons * (spA * 1000);

                    if (Colorants.Count == 1)
                        Colorants[0].BaseGrams = this.Ratio.ProductIngredient.BaseGrams;

                    i.BaseGrams = resultB * (spB * 1000);
                }
            }
        }

        /// <summary>
        /// Returns the number by which the target amounts will need to be multiplied in order to satisfy the specified
        /// output volume.  This method assumes that the ratio has already been calculated (See CalculateBaseIngredients)
        /// </summary>
        /// <returns>double</returns>
        public double MultiplierFromVolume(UOM volumeRequired)
        {
            // Totals colorant BaseGrams converted to volume, grams divided by gravity, which is
            // milliliters when gravity is relative to water.
            double totalLS = 0;
            double totalGR = 0;
            foreach (Ingredient i in Colorants)
            {
                double sg;
                double.TryParse(i.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                totalLS += (i.BaseGrams / sg);
                totalGR += i.BaseGrams;
            }

            // A formula with no colorant volume is measured by its product ingredient instead, so
            // product-only formulas still get a nonzero total.
            if (totalLS == 0) // Formula contains only RTS.
            {
                double sg;
                double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                totalLS = (this.Ratio.ProductIngredient.BaseGrams / sg);
                totalGR = this.Ratio.ProductIngredient.BaseGrams;
            }

            // RTS ingredients add their volume on top, so the multiplier scales the whole mix, not
            // the color alone.
            foreach (RTSIngredient i in Ratio.Ingredients)
            {
                double sg;
                double.TryParse(i.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                totalGR += (i.BaseGrams);
                totalLS += (i.BaseGrams / sg);
            }

            // volumeRequired is cloned into the UOM from ObjectMap.ActiveMap, and the conversion
            // to liters is applied to that object.
            UOM current = UniversalObject.ObjectMap.ActiveMap.UOM;
            current.CloneFromObject(volumeRequired);
            current.ConvertTo("l");

            // Milliliters to liters, rounded to two decimals unless rounding would give 0, so
            // 0.833 L becomes 0.83 and 0.004 L stays as is. Example: 4 L required over 0.83 L
            // gives a multiplier of about 4.82.
            totalLS = totalLS / 1000;
            if (Math.Round(totalLS, 2) > 0)
                totalLS = Math.Round(totalLS, 2);
            return current.Units / totalLS;
        }

        /// <summary>
        /// Calculates the original target weights for RTS and Color based on the provided volumeRequired.
        /// </summary>
        /// <param name="volumeRequired"></param>
        /// <param name="precision"></param>
        public void CalculateOriginalIngredients(UOM volumeRequired, int precision)
        {
            // Order matters: base grams first, then the multiplier, which reads those base grams,
            // then SetOriginal on every ingredient using both.
            this.CalculateBaseIngredients();

            // Determine the multiplier that will be required for base calculations based upon the 
            // volume required.
            double multiplier = MultiplierFromVolume(volumeRequired);

            // target grams = (BaseGrams * multilpier)
            foreach (FormulaColorant i in Colorants)
                i.SetOriginal(multiplier * i.BaseGrams, precision);

            if (this.Ratio.ProductIngredient != null)
                this.Ratio.ProductIngredient.SetOriginal(multiplier * this.Ratio.ProductIngredient.BaseGrams, precision);

            // RTS ingredients get the same multiplier as color and product, so the whole mix stays
            // in ratio; precision is passed to SetOriginal unchanged.
            foreach (RTSIngredient i in Ratio.Ingredients)
                i.SetOriginal(multiplier * i.BaseGrams, precision);
        }

        /// <summary>
        /// When adjusting the target amounts using the actual amounts that were added for cases where substitution
        /// occurs this routine can be used to determine the multiplier to keep colorants in proportion to with the
        /// required volume of color for containers and by quart.
        /// </summary>
        /// <param name="ignoreBinders">Ignores the High Precision binder amount when doing the recalc.</param>
        /// <returns></returns>
        public double RecalculationMultiplierUsingTargetGrams(bool ignoreBinders)
        {
            // Returns the largest actual/target ratio over colorants, product and RTS ingredients,
            // so the rest can be scaled to match the most over-poured one. Example: targets 100
            // and 50 with actuals 120 and 50 give 1.2. Ingredients without a positive target are
            // ignored, and 0 means none qualified.
            double overmix = 0;
            foreach (Ingredient i in Colorants)
            {
                // With ignoreBinders, colorants whose IsBinder is true do not set the ratio;
                // product and RTS ingredients still do.
                if (ignoreBinders && i.IsBinder()) 
                    continue;
                if (i.TargetGrams > 0)
                    overmix = Math.Max(overmix, i.ActualGrams / i.TargetGrams);
            }

            if (this.Ratio.ProductIngredient.TargetGrams > 0)
                overmix = Math.Max(overmix, this.Ratio.ProductIngredient.ActualGrams / this.Ratio.ProductIngredient.TargetGrams);

            foreach (Ingredient i in Ratio.Ingredients)
            {
                if (i.TargetGrams > 0)
                    overmix = Math.Max(overmix, i.ActualGrams / i.TargetGrams);
            }

            if (overmix < 0)
                overmix = 1;

            return overmix;
        }

        /// <summary>
        /// When adjusting target amounts using actual amounts that were added for cases where substitution
        /// occurs this routine can be used to determine the multiplier to use to keep colorants in proportion
        /// to the base grams.
        /// </summary>
        /// <param name="ignoreBinders"></param>
        /// <returns></returns>
        public double RecalculationMultiplierUsingBaseGrams(bool ignoreBinders)
        {
            // Same maximum-ratio idea as the target version, but measured against BaseGrams, so it
            // can run right after CalculateBaseIngredients.
            double overmix = 0;

            // Special case: a formula of exactly two colorants, one named 600 and one named 666,
            // uses only the first colorant's actual/base ratio and returns it, ignoring product
            // and RTS.
            FormulaColorant f600 = ColorantPresent("600", Colorants);
            FormulaColorant f666 = ColorantPresent("666", Colorants);
            if (Colorants.Count == 2 && f600 != null && f666 != null)
            {                
                FormulaColorant f = Colorants[0];
                if (f.BaseGrams > 0)
                {
                    overmix = Math.Max(overmix, f.ActualGrams / f.BaseGrams);
                    return overmix;
                }
            }

            foreach (Ingredient i in Colorants)
            {
                if (ignoreBinders && i.IsBinder())
                    continue;
                if (i.BaseGrams > 0)
                {
                    // Colorants with less than 1 base gram whose status is "Overpour Accepted" are
                    // left out, so a tiny accepted over-pour does not drive the multiplier; the
                    // status compare is exact and case-sensitive.
                    if (i.BaseGrams < 1 && i.MixStatus == "Overpour Accepted") 
                        continue;

                    overmix = Math.Max(overmix, i.ActualGrams / i.BaseGrams);
                }
            }

            // Product and RTS ratios take part whatever ignoreBinders says.
            if (this.Ratio.ProductIngredient.BaseGrams > 0)
                overmix = Math.Max(overmix, this.Ratio.ProductIngredient.ActualGrams / this.Ratio.ProductIngredient.BaseGrams);

            foreach (Ingredient i in Ratio.Ingredients)
            {
                if (i.BaseGrams > 0)
                    overmix = Math.Max(overmix, i.ActualGrams / i.BaseGrams);
            }

            return overmix;
        }

        /// <summary>
        /// Using Actual Grams added, this method updates the new target grams when substitution has occured.
        /// </summary>
        /// <returns>The multiplier used for all ingredients.</returns>
        public double RecalculateByActualGrams(string ms, int precision, bool ignoreBinders)
        {
            // ms is handed to RecalculateIngedient, where "Color" and "RTS" select which statuses
            // change; the multiplier is returned for callers that need it.
            double overmix = RecalculationMultiplierUsingBaseGrams(ignoreBinders);

            RecalculateIngedient(ms, overmix, precision);

            return overmix;
        }

        /// <summary>
        /// Updates the target grams using the ratio between the required and the original volume.
        /// </summary>
        public void RecalculateByAmount(string ms, UOM volumeRequired, UOM volumeOriginal, int precision)
        {
            // Both volumes are cloned into UOM objects from ObjectMap.ActiveMap and converted to
            // liters so their ratio is unit-free; 2 L required after an original of one US gallon
            // gives about 0.53.
            UOM volumeRequiredCurrent = UniversalObject.ObjectMap.ActiveMap.UOM;
            volumeRequiredCurrent.CloneFromObject(volumeRequired);
            volumeRequiredCurrent.ConvertTo("l");

            UOM volumeOriginalCurrent = UniversalObject.ObjectMap.ActiveMap.UOM;
            volumeOriginalCurrent.CloneFromObject(volumeOriginal);
            volumeOriginalCurrent.ConvertTo("l");

            double multiplier = volumeRequiredCurrent.Units / volumeOriginalCurrent.Units;
            RecalculateIngedient(ms, multiplier, precision);
        }

        /// <summary>
        /// Sets TargetGrams to multiplyer×BaseGrams and refreshes MixStatus; ms decides which
        /// groups get new targets and statuses.
        /// </summary>
        public void RecalculateIngedient(string ms, double multiplyer, int precision)
        {
            // Only "Color" updates colorant targets and statuses; the exact, case-sensitive string
            // is required.
            if (ms == "Color")
            {
                foreach (Ingredient i in Colorants)
                {
                    i.SetTarget(multiplyer * i.BaseGrams, precision);

                    // Status compares ActualGrams with LowerGrams and UpperGrams as they stand
                    // after SetTarget, both bounds inclusive.
                    if (i.ActualGrams >= i.LowerGrams && i.ActualGrams <= i.UpperGrams)
                        i.MixStatus = "Mixed Within Tolerance";
                    else
                        i.MixStatus = "In Progress";
                }
            }

            // The product ingredient target is set for every ms value, including values other than
            // "Color" and "RTS".
            this.Ratio.ProductIngredient.SetTarget(multiplyer * this.Ratio.ProductIngredient.BaseGrams, precision);

            // Under "RTS" the product's status is refreshed only when there are no colorants, i.e.
            // when the product itself is poured as the color.
            if (ms == "RTS")
            {
                if (Colorants.Count == 0)
                {
                    if (this.Ratio.ProductIngredient.ActualGrams >= this.Ratio.ProductIngredient.LowerGrams &&
                        this.Ratio.ProductIngredient.ActualGrams <= this.Ratio.ProductIngredient.UpperGrams)
                    {
                        this.Ratio.ProductIngredient.MixStatus = "Mixed Within Tolerance";
                    }
                    else
                    {
                        this.Ratio.ProductIngredient.MixStatus = "In Progress";
                    }
                }
            }

            // RTS ingredients are retargeted and get statuses for every ms value, "Color"
            // included.
            foreach (Ingredient i in Ratio.Ingredients)
            {
                i.SetTarget(multiplyer * i.BaseGrams, precision);

                if (i.ActualGrams >= i.LowerGrams && i.ActualGrams <= i.UpperGrams)
                    i.MixStatus = "Mixed Within Tolerance";
                else
                    i.MixStatus = "In Progress";
            }
        }

        /// <summary>
        /// Calculate Cost based on the target amounts calculated for these ingredients.  This method assumes
        /// that the ratio has already been calculated (See CalculateBaseIngredients)
        /// </summary>
        /// <returns>double</returns>
        public double CalculateTargetCost()
        {
            // Sums TargetGrams×PricePerGram over colorants, product and RTS; a zero price on any
            // counted ingredient makes the method return 0 instead of a partial sum.
            double cost = 0;
            foreach (Ingredient i in Colorants)
            {
                // A colorant that is the product ingredient is skipped here and priced once in the
                // product step below.
                if (i.Name == this.Ratio.ProductIngredient.Name) continue;
                if (i.PricePerGram == 0) return 0;
                cost += i.TargetGrams * i.PricePerGram;
            }

            // The product counts only when it has a positive target, so a zero price on an unused
            // product does not zero the result.
            if (this.Ratio.ProductIngredient.TargetGrams > 0)
            {
                if (this.Ratio.ProductIngredient.PricePerGram == 0) return 0;
                cost += this.Ratio.ProductIngredient.TargetGrams * this.Ratio.ProductIngredient.PricePerGram;
            }

            foreach (Ingredient i in Ratio.Ingredients)
            {
                if (i.PricePerGram == 0) return 0;
                cost += i.TargetGrams * i.PricePerGram;
            }

            return cost;
        }

        /// <summary>
        /// Calculates formula cost based on the target amounts which are calculcated on-the-fly by this method.
        /// </summary>
        /// <param name="amount">Amount to use</param>
        /// <returns>double</returns>
        public double CalculateCostofAmount(UOM amount)
        {
            // Scales the cost of one liter by amount/1 L via UOM.Ratio; because zeros are not
            // ignored, any unpriced ingredient makes the one-liter cost, and so this result, 0.
            return UOM.Ratio(amount, UOM.CreateOneLiter()) * CalculateOneLiterCost(false);
        }

        /// <summary>
        /// Calculates the cost of one liter.  This method calculates the base amounts and the ratio and 
        /// applies that to the used material of one liter.
        /// </summary>
        /// <returns></returns>
        public double CalculateOneLiterCost(Boolean ignoreZeroes)
        {
            double cost = 0;
            // copy is filled from this formula by CloneFromObject and the one-liter amounts are
            // calculated on copy with precision 10; costs are then read from copy's TargetGrams.
            Formula copy = ObjectMap.ActiveMap.Formula;
            copy.CloneFromObject(this);
            UOM volume = UOM.CreateOneLiter();
            copy.CalculateOriginalIngredients(volume, 10);

            foreach (Ingredient i in copy.Colorants)
            {
                if (i.Name == copy.Ratio.ProductIngredient.Name) continue;
                // ignoreZeroes true sums what can be priced; false returns 0 as soon as an
                // unpriced ingredient is found, as CalculateTargetCost does.
                if (i.PricePerGram == 0 && !ignoreZeroes) return 0;
                cost += i.TargetGrams * i.PricePerGram;
            }

            if (copy.Ratio.ProductIngredient.TargetGrams > 0)
            {
                if (copy.Ratio.ProductIngredient.PricePerGram == 0 && !ignoreZeroes) return 0;
                cost += copy.Ratio.ProductIngredient.TargetGrams * copy.Ratio.ProductIngredient.PricePerGram;
            }

            foreach (Ingredient i in copy.Ratio.Ingredients)
            {
                if (i.PricePerGram == 0 && !ignoreZeroes) return 0;
                cost += i.TargetGrams * i.PricePerGram;
            }

            return cost;
        }

        /// <summary>
        /// Returns the cost of what was actually used in the color and/or RTS.
        /// </summary>
        /// <param name="includeColor"></param>
        /// <param name="includeRts"></param>
        /// <returns></returns>
        public double CalculateActualCost(bool includeColor, bool includeRts)
        {
            double cost = 0;
            // Color cost is colorant ActualGrams×PricePerGram; if that comes to 0 the product
            // ingredient's actual cost is used instead, which covers formulas whose color is the
            // product alone.
            if (includeColor)
            {
                foreach (Ingredient i in this.Colorants)
                    cost += (i.ActualGrams * i.PricePerGram);

                if (cost == 0)
                    cost += (this.Ratio.ProductIngredient.ActualGrams * this.Ratio.ProductIngredient.PricePerGram);
            }

            // RTS cost is added independently of includeColor, so either flag can be used alone.
            if (includeRts)
            {
                foreach (Ingredient i in this.Ratio.Ingredients)
                    cost += (i.ActualGrams * i.PricePerGram);
            }

            return cost;
        }

        /// <summary>
        /// Same structure as CalculateActualCost using OriginalGrams, including the product
        /// fallback when colorant cost is 0.
        /// </summary>
        public double CalculateOriginalCost(bool includeColor, bool includeRts)
        {
            double cost = 0;
            if (includeColor)
            {
                foreach (Ingredient i in this.Colorants)
                    cost += (i.OriginalGrams * i.PricePerGram);

                if (cost == 0)
                    cost += (this.Ratio.ProductIngredient.OriginalGrams * this.Ratio.ProductIngredient.PricePerGram);
            }

            if (includeRts)
            {
                foreach (Ingredient i in this.Ratio.Ingredients)
                    cost += (i.OriginalGrams * i.PricePerGram);
            }

            return cost;
        }

        /// <summary>
        /// Adds and calculates values for RTS Ingredients in the Formula. 
        /// Determine the ratio ingredients are added after calculating the color.
        /// </summary>
        /// <param name="precision"></param>
        public void AddRTS(int precision)
        {
            // Base grams must exist before the RTS targets are derived from them by
            // RecalculateByActualGrams below.
            CalculateBaseIngredients();

            // RTS sequence numbers continue after the colorants: with 3 colorants they become 3,
            // 4, and so on. The product ingredient gets no number here, unlike
            // EnumerateRatioIngredients.
            int count = Colorants.Count;

            foreach (RTSIngredient i in this.Ratio.Ingredients)
            {
                i.SequenceNr = count++;
            }

            // RTS targets follow the colour poured (base grams times the over-pour ratio); the
            // "RTS" mode does not touch colorant statuses. The returned multiplier is not used.
            RecalculateByActualGrams("RTS", precision, false);

            // The computed targets become the RTS originals, fixing them as the reference amounts
            // for later cost and volume reports.
            foreach (RTSIngredient i in this.Ratio.Ingredients)
            {
                i.OriginalGrams = i.TargetGrams;
            }
        }

        /// <summary>
        /// Called to add a toner to an existing formula.
        /// </summary>
        /// <param name="f">FormulaColorant to add.</param>
        public void AddToner(FormulaColorant f)
        {
            // The new toner is numbered one past the highest existing SequenceNr, so an empty
            // formula gives 1 and gaps in the numbering stay as they are.
            int SequenceNr = 0;

            foreach (FormulaColorant i in this.Colorants)
            {
                if (i.SequenceNr > SequenceNr)
                    SequenceNr = i.SequenceNr;
            }

            // Set the sequence number to be the last one
            f.SequenceNr = SequenceNr + 1;
            f.MixStatus = "In Progress";

            // No check for an existing colorant with the same name or GUID is made before adding.
            Colorants.Add(f);
        }

        /// <summary>
        /// Adds the specified ingredient to the formula.
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="actual"></param>
        /// <param name="status"></param>
        /// <returns>Difference between what we want (Actual) and what was used (Base/Target)</returns>
        public double UpdateIngredient(string guid, String actual, String status)
        {
            // A value that does not parse becomes 0, which cannot exceed a non-negative
            // ActualGrams, so only the status changes.
            double dif = 0;
            double val;
            double.TryParse(actual, out val);

            // Search order is colorants, then the product ingredient, then RTS ingredients; the
            // first GUID match is updated and the method returns at once.
            foreach (FormulaColorant i in Colorants)
            {
                if (i.GUID == guid)
                {
                    // ActualGrams only grows: the return is the increase, e.g. 12.5 after 10
                    // returns 2.5; a smaller or equal value returns 0 and leaves the amount,
                    // though the status is still set.
                    if (val > i.ActualGrams)
                    {
                        dif = val - i.ActualGrams;
                        i.ActualGrams = val;
                    }
                    else
                    {
                        dif = 0;
                    }
                    i.MixStatus = status;
                    return dif;
                }
            }

            if (this.Ratio.ProductIngredient.GUID == guid)
            {
                if (val > this.Ratio.ProductIngredient.ActualGrams)
                {
                    dif = val - this.Ratio.ProductIngredient.ActualGrams;
                    this.Ratio.ProductIngredient.ActualGrams = val;
                }
                else
                {
                    dif = 0;
                }

                this.Ratio.ProductIngredient.MixStatus = status;
                return dif;
            }

            foreach (RTSIngredient i in Ratio.Ingredients)
            {
                if (i.GUID == guid)
                {
                    if (val > i.ActualGrams)
                    {
                        dif = val - i.ActualGrams;
                        i.ActualGrams = val;
                    }
                    else
                    {
                        dif = 0;
                    }
                    i.MixStatus = status;

                    return dif;
                }

            }

            // No GUID matched: returns 0 and changes nothing.
            return dif;
        }

        /// <summary>
        /// Used to add Tinting to the colors ActualGrams and TintedGrams.
        /// </summary>
        /// <param name="guid">Colorant Guid.</param>
        /// <param name="tinting">Amount of Tinting to be Added.</param>
        /// <param name="status">Status of the Colorant - Used to delete the colorant if amount is 0 and was tinted with 0.</param>
        /// <returns>Difference between what we want (Actual) and what was used (Base/Target)</returns>
        public double AddTinting(string guid, string tinting, String status)
        {
            // double.Parse throws FormatException on text that is not a number, unlike the
            // TryParse used in UpdateIngredient.
            double tintingVal = double.Parse(tinting);

            foreach (FormulaColorant i in Colorants)
            {
                if (i.GUID == guid)
                {
                    // A colorant never poured or tinted that receives 0 tinting is dropped from
                    // the formula; returning right after Remove keeps the foreach from continuing
                    // over the changed list.
                    if (tintingVal == 0 && i.ActualGrams == 0 && i.TintedGrams == 0)
                    {
                        Colorants.Remove(i);
                        return 0;
                    }
                    
                    // Tinting adds to both ActualGrams and TintedGrams and is returned as the
                    // amount added; a negative value lowers both.
                    i.ActualGrams += tintingVal;
                    i.TintedGrams += tintingVal;
                    i.MixStatus = status;

                    return tintingVal;
                }
            }
            // Only colorants are searched, so a product or RTS GUID returns 0 without changes.
            return 0;
        }

        /// <summary>
        /// Resets the actual amounts of all ingredients to zero.
        /// </summary>
        public void ResetIngredients()
        {
            // Only ActualGrams are cleared; base, target and original grams and MixStatus remain.
            foreach (FormulaColorant i in Colorants)
                i.ActualGrams = 0;

            this.Ratio.ProductIngredient.ActualGrams = 0;

            foreach (RTSIngredient i in Ratio.Ingredients)
                i.ActualGrams = 0;
        }

        /// <summary>
        /// Numbers the ingredient positions for the ratio ingredients.  This will default the
        /// sequence number to start with where the color colorants ended.  This method should be
        /// called after the color ingredients have been added to the formula which are needed first.
        /// </summary>
        public void EnumerateRatioIngredients()
        {
            // The product ingredient takes the number equal to the colorant count and RTS
            // ingredients follow: with 2 colorants, product 2 and RTS 3, 4, and so on.
            int ls = Colorants.Count;
            this.Ratio.ProductIngredient.SequenceNr = ls++;
            foreach (RTSIngredient i in Ratio.Ingredients)
                i.SequenceNr = ls++;
        }

        /// <summary>
        /// Calculates the ratio factor which is used to determine how a formula should be recalculated
        /// based on the volume required for an order.
        /// </summary>
        /// <returns>double</returns>
        public double ColorToRTSRatio()
        {
            // amt accumulates relative volume (WeightPct/sg) and wta relative weight, first for
            // the colorants and then, with each RTS ingredient, for the growing mix.
            double amt = 0;
            double wta = 0;

            foreach (FormulaColorant i in Colorants)
            {
                double sg;
                double.TryParse(i.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                amt += i.WeightPct / sg;
                wta += i.WeightPct;
            }

            if (amt == 0)  // This will occur when formula only contains productmaterials.
            {
                double sg;
                double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                // A product-only formula is measured as one volume unit of product weighing sg.
                amt = 1;
                wta = amt * sg;
            }

            // btl and btlw keep the color-only volume and weight; the result is the final volume
            // divided by btl.
            double btl = amt;
            double btlw = wta;

            foreach (RTSIngredient i in this.Ratio.Ingredients)
            {
                double sg;
                double.TryParse(i.SpecificGravity, out sg);
                if (sg == 0) sg = 1.0;
                double ratio = i.RatioAmount;
                // Non-percentage ratios are expressed per unit of ProductRatio, so 25 over a ratio
                // of 100 becomes 0.25.
                if (!i.Percentage)
                    ratio = i.RatioAmount / this.Ratio.ProductRatio;

                double qty, qtya;

                // By-weight ingredients scale a weight and derive volume from it, by-volume ones
                // the reverse; OfModifiedAComponent ingredients scale the running totals, which
                // already include earlier RTS ingredients, the others the color-only totals.
                if (i.ByWeight)
                {
                    qty = ratio * (i.OfModifiedAComponent ? wta : btlw);
                    qtya = qty / sg;
                }
                else
                {
                    qtya = ratio * (i.OfModifiedAComponent ? amt : btl);
                    qty = qtya * sg;
                }

                wta += qty;
                amt += qtya;
            }

            // Example: color of 100 volume units and one by-volume percentage ingredient at 0.5
            // add 50, so the ratio is 150/100 = 1.5.
            return amt / btl;
        }

        /// <summary>
        /// Calculates the volume of the original mix, this returns a UOM representing the volume in the
        /// units specified.  This uses the original amounts.
        /// </summary>
        /// <returns></returns>
        public UOM OriginalVolumeofMix(Measure measureToUse, Boolean includeColor, Boolean includeRts)
        {
            // total is grams divided by gravity, i.e. milliliters, and becomes liters before
            // conversion to measureToUse.
            double total = 0;

            if (includeColor)
            {
                foreach (FormulaColorant i in Colorants)
                {
                    double sg;
                    double.TryParse(i.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total += i.OriginalGrams / sg;
                }

                if (total == 0) // This will occur when formula only contains productmaterials.
                {
                    double sg;
                    double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total = this.Ratio.ProductIngredient.OriginalGrams / sg;
                }
            }

            // RTS volume is added on top of whichever color total was found, colorant or product.
            if (includeRts)
            {
                foreach (RTSIngredient i in this.Ratio.Ingredients)
                {
                    double sg;
                    double.TryParse(i.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total += i.OriginalGrams / sg;
                }
            }


            // The response UOM from ObjectMap.ActiveMap is given the liter measure explicitly
            // before its units are set and converted.
            UOM response = UniversalObject.ObjectMap.ActiveMap.UOM;
            response.Measure = Measure.GetMeasure("l", "Volume");
            response.Units = total / 1000;
            response.ConvertTo(measureToUse.Singular);
            return response;
        }

        /// <summary>
        /// Calculates the volume of the current mix, this returns a UOM representing the volume in the
        /// units specified.  This uses amounts already added.
        /// </summary>
        /// <returns></returns>
        public UOM CurrentVolumeofMix(Measure measureToUse, Boolean includeColor, Boolean includeRts)
        {
            // Same calculation as OriginalVolumeofMix but over ActualGrams, the amounts already
            // poured.
            double total = 0;

            if (includeColor)
            {
                foreach (FormulaColorant i in Colorants)
                {
                    double sg;
                    double.TryParse(i.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total += i.ActualGrams / sg;
                }

                if (total == 0) // This will occur when formula only contains productmaterials.
                {
                    double sg;
                    double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total = this.Ratio.ProductIngredient.ActualGrams / sg;
                }
            }

            if (includeRts)
            {
                foreach (RTSIngredient i in this.Ratio.Ingredients)
                {
                    double sg;
                    double.TryParse(i.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;

                    total += i.ActualGrams / sg;
                }
            }

            UOM response = UniversalObject.ObjectMap.ActiveMap.UOM;
            response.Measure = Measure.GetMeasure("l", "Volume");
            response.Units = total / 1000;
            response.ConvertTo(measureToUse.Singular);
            return response;
        }

        /// <summary>
        /// Calculates the total amount of color which is present in the current mixture.
        /// </summary>
        /// <param name="measureToUse"></param>
        /// <returns></returns>
        public UOM CurrentVolumeofMix(Measure measureToUse)
        {
            return CurrentVolumeofMix(measureToUse, true, true);
        }

        /// <summary>
        /// Color-only and RTS-only shortcuts into the flag overload above.
        /// </summary>
        public UOM CurrentColorVolumeofMix(Measure measureToUse)
        {
            return CurrentVolumeofMix(measureToUse, true, false);
        }

        public UOM CurrentRTSVolumeofMix(Measure measureToUse)
        {
            return CurrentVolumeofMix(measureToUse, false, true);
        }

        public UOM CurrentBaseVolumeOfMix(Measure measureToUse, Boolean includeColor, Boolean includeRts)
        {
            // Volume of BaseGrams; unlike the original and current versions, the product fallback
            // sits inside the RTS branch, so it applies only when includeRts is true and no
            // colorant volume was found.
            double total = 0;

            if (includeColor)
            {
                foreach (FormulaColorant i in Colorants)
                {
                    double sg;
                    double.TryParse(i.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total += i.BaseGrams / sg;
                }
            }

            if (includeRts)
            {
                if (total == 0) // This will occur when formula only contains productmaterials.
                {
                    double sg;
                    double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total = this.Ratio.ProductIngredient.BaseGrams / sg;
                }

                foreach (RTSIngredient i in this.Ratio.Ingredients)
                {
                    double sg;
                    double.TryParse(i.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total += i.BaseGrams / sg;
                }
            }

            UOM response = UniversalObject.ObjectMap.ActiveMap.UOM;
            response.Measure = Measure.GetMeasure("l", "Volume");
            response.Units = total / 1000;
            response.ConvertTo(measureToUse.Singular);
            // The converted value is rounded to two decimals, so a base volume of 0.834 L reported
            // in liters becomes 0.83.
            response.Units = Math.Round(response.Units, 2);
            return response;
        }

        /// <summary>
        /// Calculates the total target volume of the mixture.
        /// </summary>
        /// <param name="measureToUse"></param>
        /// <returns></returns>
        public UOM CurrentTargetVolumeOfMix(Measure measureToUse, Boolean includeColor, Boolean includeRts)
        {
            // Same layout as CurrentBaseVolumeOfMix over TargetGrams, including the rounding to
            // two decimals after conversion.
            double total = 0;

            if (includeColor)
            {
                foreach (FormulaColorant i in Colorants)
                {
                    double sg;
                    double.TryParse(i.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total += i.TargetGrams / sg;
                }
            }

            if (includeRts)
            {
                if (total == 0) // This will occur when formula only contains productmaterials.
                {
                    double sg;
                    double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total = this.Ratio.ProductIngredient.TargetGrams / sg;
                }

                foreach (RTSIngredient i in this.Ratio.Ingredients)
                {
                    double sg;
                    double.TryParse(i.SpecificGravity, out sg);
                    if (sg == 0) sg = 1.0;
                    total += i.TargetGrams / sg;
                }
            }

            UOM response = UniversalObject.ObjectMap.ActiveMap.UOM;
            response.Measure = Measure.GetMeasure("l", "Volume");
            response.Units = total / 1000;
            response.ConvertTo(measureToUse.Singular);
            response.Units = Math.Round(response.Units, 2);
            return response;
        }

        /// <summary>
        /// Calculates the weight of the current mix in grams.
        /// </summary>
        /// <returns>double</returns>
        public double TargetWeightOfMix(bool includeColor, bool includeRts)
        {
            // Grams rather than volume; the product target replaces a zero color total only when
            // RTS are included.
            double total = 0;
            // First consider the Colorants
            if (includeColor)
            {
                foreach (FormulaColorant amt in Colorants)
                    total += amt.TargetGrams;
            }

            if (includeRts)
            {
                // With includeColor false the total is still 0 here, so the product target is
                // counted together with the RTS ingredients.
                if (total == 0) // This will occur when formula only contains productmaterials.
                    total = this.Ratio.ProductIngredient.TargetGrams;

                foreach (RTSIngredient amt in this.Ratio.Ingredients)
                    total += amt.TargetGrams;
            }
            return total;
        }


        /// <summary>
        /// Calculates the weight of the current mix in grams.
        /// </summary>
        /// <returns>double</returns>
        public double TargetWeightOfMix()
        {
            return TargetWeightOfMix(true, true);
        }

        /// <summary>
        /// Calculates the weight of the current mix in grams.
        /// </summary>
        /// <returns>double</returns>
        public double ActualWeightOfMix(bool includeColor, bool includeRts)
        {
            // Same rules as TargetWeightOfMix over ActualGrams; several business rules use the
            // no-argument form as the weight of the whole mix.
            double total = 0;
            // First consider the Colorants
            if (includeColor)
            {
                foreach (FormulaColorant amt in Colorants)
                    total += amt.ActualGrams;
            }

            if (includeRts)
            {
                if (total == 0) // This will occur when formula only contains productmaterials.
                    total = this.Ratio.ProductIngredient.ActualGrams;

                foreach (RTSIngredient amt in this.Ratio.Ingredients)
                    total += amt.ActualGrams;
            }
            return total;
        }


        /// <summary>
        /// Calculates the weight of the current mix in grams.
        /// </summary>
        /// <returns>double</returns>
        public double ActualWeightOfMix()
        {
            return ActualWeightOfMix(true, true);
        }

        /// <summary>
        /// Price Group for the formula, computed from the colorant weight percentages.
        /// </summary>
        public String PriceGroup
        {
            // Computed on every read; empty text when no price group source is registered or no
            // range matches.
            get
            {
                return CalculatePriceGroup(this, this.Colorants);
            }
        }

        /// <summary>
        /// Signature of the hook that supplies price group ranges for a product number and a
        /// colorant list.
        /// </summary>
        public delegate List<PriceGroupInfo> delPriceGroups(String productfamilymembernumber, FormulaColorantList lstColorants);
        /// <summary>
        /// Static and null by default: until the application assigns it, CalculatePriceGroup
        /// returns an empty string for every formula.
        /// </summary>
        public static delPriceGroups RequestPriceGroups = null; 
        public static String CalculatePriceGroup(Formula f, FormulaColorantList lstColorants)
        {
            if (RequestPriceGroups == null) { return ""; }
            // The hook receives the formula's own Colorants, while the weighting below uses the
            // lstColorants argument.
            List<PriceGroupInfo> tmpObjLst = RequestPriceGroups(f.ProductNr, f.Colorants);
            if (tmpObjLst.Count == 0) { return ""; }

            double totalWeight = 0;
            String priceGroup = "";
            foreach (FormulaColorant fc in lstColorants)
                totalWeight += fc.WeightPct;

            // Weighted price factor: each colorant contributes its share of total WeightPct times
            // its PriceFactor. Example: 60% at factor 2 and 40% at factor 1 give 1.6; with zero
            // total weight the factor stays 0.
            double pricegroup = 0.0;
            if (totalWeight > 0)
            {
                foreach (FormulaColorant fc in lstColorants)
                    pricegroup += fc.WeightPct / totalWeight * fc.PriceFactor;
            }

            //First Price Group match
            foreach (PriceGroupInfo pgi in tmpObjLst)
            {
                // Bounds are inclusive and the first range in list order wins, so overlapping
                // ranges resolve by order; no match leaves the empty string.
                if (pricegroup >= pgi.LowerBound && pricegroup <= pgi.UpperBound)
                {
                    priceGroup = pgi.Description;
                    break;
                }
            }
            return priceGroup;
        }

        /// <summary>
        /// Update stockLevel information for all ingredients.
        /// </summary>
        public void UpdateStockInfo(StockItemList stockItems, bool useStockingUnit)
        {
            // Forwards to every colorant, the product ingredient and each RTS ingredient with the
            // same arguments.
            foreach (FormulaColorant fc in this.Colorants)
                fc.UpdateStockInfo(stockItems, useStockingUnit);

            this.Ratio.ProductIngredient.UpdateStockInfo(stockItems, useStockingUnit);

            foreach (RTSIngredient rts in this.Ratio.Ingredients)
                rts.UpdateStockInfo(stockItems, useStockingUnit);
        }

        /// <summary>
        /// Update the stockLevel for a particular ingredient from a Guid
        /// </summary>
        /// <param name="ingredientGuid">Ingredient.GUID</param>
        /// <returns>StockItem Update</returns>
        public StockItem AdjustStockLevel(String ingredientGuid, Double actualGrams, Double canChangeGrams, StockItemList stockItems)
        {
            LogNet.Debug("== Formula.AdjustStockLevel ==");
            LogNet.Debug("Ingrediant.GUID={0}", ingredientGuid);

            // The first GUID match among colorants, then the product, then RTS ingredients handles
            // the change and its StockItem is returned; null when nothing matches.
            foreach (FormulaColorant fc in this.Colorants)
            {
                if (ingredientGuid == fc.GUID)
                    return fc.AdjustStockLevel(actualGrams, canChangeGrams, stockItems);
            }

            if (ingredientGuid == this.Ratio.ProductIngredient.GUID)
                return this.Ratio.ProductIngredient.AdjustStockLevel(actualGrams, canChangeGrams, stockItems);

            foreach (RTSIngredient rts in this.Ratio.Ingredients)
            {
                if (ingredientGuid == rts.GUID)
                    return rts.AdjustStockLevel(actualGrams, canChangeGrams, stockItems);
            }

            return null;
        }

        public string StockItemList(StockItemList stockItems)
        {
            // Builds the ProductIds that have no StockItem with an equal ProductId, joined with
            // tab characters; empty text when everything is stocked.
            StringBuilder sb = new StringBuilder("");

            foreach (FormulaColorant fc in this.Colorants)
            {
                bool found = false;
                // Linear search per ingredient; a ProductId used by several ingredients appears
                // once per ingredient.
                foreach (StockItem si in stockItems)
                {
                    if (si.ProductId == fc.ProductId)
                    {
                        found = true;
                        break;
                    }
                }
                if (found == false)
                {
                    if (sb.Length > 0)
                        sb.Append("\t");
                    sb.Append(fc.ProductId);
                }
            }

            // The product ingredient is listed only when it has a non-empty Name.
            if (this.Ratio.ProductIngredient.Name != "")
            {
                bool found = false;
                foreach (StockItem si in stockItems)
                {
                    if (si.ProductId == this.Ratio.ProductIngredient.ProductId)
                    {
                        found = true;
                        break;
                    }
                }
                if (found == false)
                {
                    if (sb.Length > 0)
                        sb.Append("\t");
                    sb.Append(this.Ratio.ProductIngredient.ProductId);
                }
            }

            foreach (RTSIngredient i in this.Ratio.Ingredients)
            {
                bool found = false;
                foreach (StockItem si in stockItems)
                {
                    if (si.ProductId == i.ProductId)
                    {
                        found = true;
                        break;
                    }
                }
                if (found == false)
                {
                    if (sb.Length > 0)
                        sb.Append("\t");
                    sb.Append(i.ProductId);
                }
            }

            return sb.ToString();
        }

        #region Material Calculation
        /// <summary>
        /// Calculates the VOC as defined by the EPA.  This uses the Actual Amounts.
        /// </summary>
        public UOM CalculateVOC()
        {
            // Sums volume times VOCTotal over every ingredient; volume is ActualGrams/sg in
            // milliliters, and the sum divided by 1000 is returned as a gram UOM.
            double voc = 0;
            double sg;

            foreach (FormulaColorant i in this.Colorants)
            {
                // Only ingredients whose SpecificGravity parses are counted; there is no 1.0
                // fallback here, so an unreadable gravity drops the ingredient from the total.
                if (double.TryParse(i.SpecificGravity, out sg))
                    voc += (i.ActualGrams / sg) * i.VOCTotal;
            }

            if (double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg))
                voc += (this.Ratio.ProductIngredient.ActualGrams / sg) * this.Ratio.ProductIngredient.VOCTotal;

            foreach (RTSIngredient i in this.Ratio.Ingredients)
            {
                if (double.TryParse(i.SpecificGravity, out sg))
                    voc += (i.ActualGrams / sg) * i.VOCTotal;
            }

            return UOM.CreateAUOM(voc / 1000, "gram", "mass");
        }

        /// <summary>
        /// Calculates the VOC minus exempt compounds.  This uses the Actual Amounts.
        /// </summary>
        public UOM CalculateVOCMinusExempt()
        {
            // Same as CalculateVOC using VOCTotalMinusExempt, with the same parse rule.
            double voc = 0;
            double sg;

            foreach (FormulaColorant i in this.Colorants)
            {
                if (double.TryParse(i.SpecificGravity, out sg))
                    voc += (i.ActualGrams / sg) * i.VOCTotalMinusExempt;
            }

            if (double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out sg))
                voc += (this.Ratio.ProductIngredient.ActualGrams / sg) * this.Ratio.ProductIngredient.VOCTotalMinusExempt;

            foreach (RTSIngredient i in this.Ratio.Ingredients)
            {
                if (double.TryParse(i.SpecificGravity, out sg))
                    voc += (i.ActualGrams / sg) * i.VOCTotalMinusExempt;
            }

            return UOM.CreateAUOM(voc / 1000, "gram", "mass");
        }

        public double CalculateVOCRate(String vocReportingUnits)
        {
            // Both accumulators start as zero UOMs so their units can be converted together at the
            // end.
            UOM volume = UOM.CreateAUOM(0, "liters", "volume");
            UOM weight = UOM.CreateAUOM(0, "grams", "mass");

            double value;    
            foreach (FormulaColorant i in this.Colorants)
            {
                if (double.TryParse(i.SpecificGravity, out value))
                {
                    // Liters and VOC mass accumulate from the same per-ingredient volume, so the
                    // rate is a volume-weighted average of VOCTotal.
                    volume.Units += (i.ActualGrams / value) / 1000;
                    weight.Units += (i.ActualGrams / value) * i.VOCTotal / 1000;
                }
            }

            if (double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out value))
            {
                volume.Units += (this.Ratio.ProductIngredient.ActualGrams / value) / 1000;
                weight.Units += (this.Ratio.ProductIngredient.ActualGrams / value) * this.Ratio.ProductIngredient.VOCTotal / 1000;
            }

            foreach (RTSIngredient i in this.Ratio.Ingredients)
            {
                if (double.TryParse(i.SpecificGravity, out value))
                {
                    volume.Units += (i.ActualGrams / value) / 1000;
                    weight.Units += (i.ActualGrams / value) * i.VOCTotal / 1000;
                }
            }
            // Only the exact text "lbs/gallon" triggers conversion to pounds and gallons; any
            // other value leaves grams per liter.
            if (vocReportingUnits == "lbs/gallon")
            {
                volume.ConvertTo("gallons");
                weight.ConvertTo("pound");
            }

            double rate = 0.0;
            // With no measurable volume the rate is 0 rather than the result of a division by
            // zero.
            if (volume.Units != 0.0)
                rate = weight.Units / volume.Units;
            return rate;
        }

        public double CalculateVOCMinusExemptRate(String vocReportingUnits)
        {
            // Same as CalculateVOCRate using VOCTotalMinusExempt.
            UOM volume = UOM.CreateAUOM(0, "liters", "volume");
            UOM weight = UOM.CreateAUOM(0, "grams", "mass");

            double value;
            foreach (FormulaColorant i in this.Colorants)
            {
                if (double.TryParse(i.SpecificGravity, out value))
                {
                    volume.Units += (i.ActualGrams / value) / 1000;
                    weight.Units += (i.ActualGrams / value) * i.VOCTotalMinusExempt / 1000;
                }
            }

            if (double.TryParse(this.Ratio.ProductIngredient.SpecificGravity, out value))
            {
                volume.Units += (this.Ratio.ProductIngredient.ActualGrams / value) / 1000;
                weight.Units += (this.Ratio.ProductIngredient.ActualGrams / value) * this.Ratio.ProductIngredient.VOCTotalMinusExempt / 1000;
            }

            foreach (RTSIngredient i in this.Ratio.Ingredients)
            {
                if (double.TryParse(i.SpecificGravity, out value))
                {
                    volume.Units += (i.ActualGrams / value) / 1000;
                    weight.Units += (i.ActualGrams / value) * i.VOCTotalMinusExempt / 1000;
                }
            }
            if (vocReportingUnits == "lbs/gallon")
            {
                volume.ConvertTo("gallons");
                weight.ConvertTo("pound");
            }

            double rate = 0.0;
            if (volume.Units != 0.0)
                rate = weight.Units / volume.Units;
            return rate;
        }
        #endregion Material Calculation

        public string VersionDate(String localShortDatePattern)
        {
            try
            {
                // Spaces are removed and only values starting with a digit are parsed as dates,
                // using the current culture; anything else, or a parse failure, returns Version as
                // stored.
                string version = this.Version.Replace(" ", "");
                if (version.Length > 0 && Char.IsDigit(version[0]))
                {
                    DateTime versionDateTime = DateTime.Parse(version);
                    DateTime versionDate = versionDateTime.Date;
                    // The time of day is dropped and the date is formatted with the caller's
                    // pattern, such as "dd.MM.yyyy".
                    return versionDate.ToString(localShortDatePattern);
                }
            }
            catch (Exception ex)
            {
                // Parse errors are logged and fall through to the raw Version.
                LogNet.Exception(ex);
            }
            return this.Version;
        }
        #endregion Business Rules

        #region Base Business Rules
        /// <summary>
        /// Entry point for delimited input: sets ProductNr, loads colorants from a list such as
        /// "A:12.5;B:3", then runs the rule overload below.
        /// </summary>
        public virtual bool AdjustForBusinessRules(String productNr, String delimitedColorantsList, FormulaColorantList productFamilyColorants, bool isMix, bool doReSequence, bool skipAdjustment)
        {
            LogNet.Info("AdjustForBusinessRules.1 IsMix={0},DoReSequence={1}", isMix, doReSequence);
            this.ProductNr = productNr;

            //add the colorant list:
            foreach (string entry in delimitedColorantsList.Split(";".ToCharArray()))
            {
                // Each entry is name:grams; the name is matched with case-sensitive Equals against
                // the family list, and every match gets ActualGrams from the text before being
                // added to Colorants. Double.Parse throws on a malformed amount.
                String[] pair = entry.Split(new char[] { ':' });

                foreach (FormulaColorant fc in productFamilyColorants)
                {
                    if (fc.Name.Equals(pair[0]))
                    {
                        fc.ActualGrams = Double.Parse(pair[1]);
                        this.Colorants.Add(fc);
                    }
                }
            }

            // The adjustment runs even when skipAdjustment is true; that flag only forces the
            // reported result to false.
            var adjusted = AdjustForBusinessRules(productFamilyColorants, isMix, doReSequence);

            return !skipAdjustment && adjusted;
        }

        /// <summary>
        /// This methid needs to be overridden by specific applications (UTec & EZTint) to
        /// process the rules specific to that application.  Need to know if this call
        /// is part of Mix or Variant
        /// </summary>
        /// <param name="isMix"></param>
        public virtual bool AdjustForBusinessRules(FormulaColorantList productFamilyColorants, bool isMix, bool doReSequence)
        {
            LogNet.Info("AdjustForBusinessRules.2 IsMix={0},DoReSequence={1}", isMix, doReSequence);

            bool adjusted = false;

            // setOriginals is true only when no colorant has OriginalGrams yet, i.e. on the first
            // pass for this formula; later passes keep the originals they find.
            bool setOriginals = true;
            foreach (FormulaColorant fc in this.Colorants)
            {
                if (fc.OriginalGrams > 0)
                {
                    setOriginals = false;
                    break;
                }
            }
            LogNet.Info("SetOriginals={0}", setOriginals);

            // Make Copy to check if changed
            Formula f = ObjectMap.ActiveMap.Formula;
            // Clone taken before any rule runs, used by the change check at the end.
            f.CloneFromObject(this);

            // Get the Total Weight    
            double totalActualWeight = 0;
            foreach (FormulaColorant fc in this.Colorants)
                totalActualWeight += fc.ActualGrams;

            // Set Target to equal Base if No Actuals were defined.
            if (setOriginals && totalActualWeight == 0)
            {
                // First pass with nothing poured: base grams seed ActualGrams and OriginalGrams so
                // the rules below have amounts to work from.
                CalculateBaseIngredients();

                foreach (FormulaColorant fc in this.Colorants)
                {
                    fc.ActualGrams = fc.BaseGrams;
                    fc.OriginalGrams = fc.BaseGrams;
                    totalActualWeight += fc.ActualGrams;
                }
            }

            // Set the Percentages of each Colorant
            foreach (FormulaColorant fc in this.Colorants)
            {
                // On the first pass the poured amounts become the originals and any tinting count
                // is reset.
                if (setOriginals)
                {
                    fc.OriginalGrams = fc.ActualGrams;
                    fc.TintedGrams = 0;
                }

                // WeightPct is rebuilt as each colorant's share of the actual weight, so 30 g of
                // 120 g gives 25; colorants with no actual keep their previous WeightPct.
                if (fc.ActualGrams > 0 && totalActualWeight > 0)
                    fc.WeightPct = fc.ActualGrams / totalActualWeight * 100;
            }


            // First Look at Business Rule for Metallic vs. Toner Mixes           
            ProcessBusinessRule(productFamilyColorants, isMix);

            // Resequencing runs after the rule, so colorants a rule added are numbered along with
            // the others.
            if (doReSequence)
            {
                LogNet.Info("ReSequenceColorants");
                LogDebugColorants();
                this.ReSequenceColorants();
                LogDebugColorants();
            }

            // Now do the Calculations
            LogNet.Info("CalculateBaseIngredients");
            LogDebugColorants();
            // CalculateBaseIngredients renormalizes whatever WeightPct the rule left, which is why
            // rules may leave totals other than 100 or work in fractions.
            this.CalculateBaseIngredients();
            LogDebugColorants();

            LogNet.Info("RecalculateByActualGrams");

            // Targets are rescaled from actuals with precision 0; ignoreBinders is isMix for a
            // single colorant and !isMix otherwise.
            if (this.Colorants.Count == 1)
                this.RecalculateByActualGrams("Color", 0, isMix);
            else
                this.RecalculateByActualGrams("Color", 0, !isMix);
            LogDebugColorants();

            // Check if Adjusted
            LogNet.Info("CheckForChanges");
            // Adjusted when the colorant count, a name at the same index, or ActualGrams at one
            // decimal differ from the clone, or when a target is 0 or matches neither the clone's
            // target nor its own actual at one decimal. Example: 12.34 and 12.31 both format as
            // 12.3 and count as equal.
            if (this.Colorants.Count != f.Colorants.Count)
                adjusted = true;
            else
            {
                for (int i = 0; i < this.Colorants.Count; i++)
                {
                    if (!this.Colorants[i].Name.Equals(f.Colorants[i].Name))
                    {
                        adjusted = true;
                        break;
                    }
                    else if (!this.Colorants[i].ActualGrams.ToString("F1").Equals(f.Colorants[i].ActualGrams.ToString("F1")))
                    {
                        adjusted = true;
                        break;
                    }
                    else if (!(this.Colorants[i].TargetGrams.ToString("F1").Equals(f.Colorants[i].TargetGrams.ToString("F1")) ||
                              this.Colorants[i].TargetGrams.ToString("F1").Equals(this.Colorants[i].ActualGrams.ToString("F1"))) ||
                              this.Colorants[i].TargetGrams == 0)
                    {
                        adjusted = true;
                        break;
                    }
                }
            }
            LogNet.Info("Adjusted={0}", adjusted);
            LogDebugColorants();

            return adjusted;
        }

        private void ProcessBusinessRule(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProductNr={0}", ProductNr);

            // Exact, case-sensitive match on ProductNr selects one rule; several product numbers
            // share a rule, and an unknown number only writes a log line.
            switch (ProductNr)
            {
                #region UNITEDTECH
                case "UTE10409":	    //m2 differential
                    ProcessCalmeFen280(productFamilyColorants);
                    break;
                case "UTE10410":	    //m2 differential
                    ProcessCalmeFen350(productFamilyColorants);
                    break;
                case "UTE10411":	    //m2 differential
                    ProcessCalmeFen500(productFamilyColorants);
                    break;
                #endregion UNITEDTECH

                #region REFINISH
                // These numbers run the metallic rule and then the gassing rule, which reads the
                // WeightPct the first one left.
                case "S01385":
                case "T01385":
                    ProcessAutowave(productFamilyColorants);
                    ProcessGassing338Ns(productFamilyColorants, isMix);
                    break;
                case "S0110202":
                case "T0110202":
                    ProcessAutowaveUpgradeBinder600(productFamilyColorants);
                    break;
                case "S0111052":
                case "T0111052":
                case "S0171004747":
                    ProcessAutowaveUpgradeBinders600And666(productFamilyColorants);
                    ProcessGassing338Ns(productFamilyColorants, isMix);
                    break;
                case "T01233":
                case "S01233":
                    ProcessSydeTraPlus(productFamilyColorants, isMix);
                    break;
                case "L01106":
                case "L01155":
                case "L01393":
                case "L01396":
                case "L01B08":
                    ProcessBribemex(productFamilyColorants);
                    ProcessGassing308Ns(productFamilyColorants, isMix);
                    break;
                case "L0110210":
                case "L0110209":
                case "L0111946":
                case "L0171004748":
                    ProcessBribemexWbGT(productFamilyColorants, ProductNr, isMix);
                    break;
                case "L01E30":
                    ProcessBribemexWbna(productFamilyColorants, isMix);
                    ProcessGassing308Ns(productFamilyColorants, isMix);
                    break;
                case "T01467":
                    ProcessDalvitiaBt250(productFamilyColorants);
                    break;
                case "T01C15":
                    ProcessDalvitiaBt300(productFamilyColorants);
                    break;
                case "T01484":
                    ProcessDalvitiaBt350(productFamilyColorants);
                    break;
                case "T01490":
                    ProcessDalvitiaBt351(productFamilyColorants);
                    break;
                case "T01501":
                    ProcessDalvitiaBt650(productFamilyColorants);
                    break;
                case "T0110154":
                    ProcessDalvitiaBt650Topcoat(productFamilyColorants, false);
                    break;
                case "T0110345":
                    ProcessDalvitiaBt650LvInfuse(productFamilyColorants, isMix);
                    break;
                case "T0112386":
                    ProcessDalvitiaBt650Topcoat352(productFamilyColorants, isMix);
                    break;
                case "T0114471":
                    ProcessDalvitiaBtLv352TopcoatPremium(productFamilyColorants, isMix);
                    break;
                case "T0171004782":
                    ProcessDalvitiaBt200TopcoatClassic(productFamilyColorants, isMix);
                    break;
                case "T0112397":
                    ProcessDalvitiaBtLv252TopcoatHighPressure(productFamilyColorants, isMix);
                    break;
                #endregion REFINISH

                #region UNITEDTECH
                case "UTE976":	    //m2 Component A
                    ProcessCalmeFenSystem200(productFamilyColorants);
                    break;
                case "UTE130":	    //m2 Component A
                    ProcessCalmeFen28System(productFamilyColorants);
                    break;
                case "UTE981":	    //m2 Component A
                    ProcessCalmeFen35System(productFamilyColorants);
                    break;
                case "UTE985":	    //m2 Component A
                    ProcessCalmeFen38System(productFamilyColorants);
                    break;
                case "UTEMH1000001":	    //metallic hueadditive
                    ProcessCalmeFenPolybase(productFamilyColorants);
                    break;
                case "UTEMH1000002":	    //metallic hueadditive
                    ProcessCalmeFenPolybasePlus(productFamilyColorants);
                    break;
                #endregion UNITEDTECH

                #region MASON
                case "MA110134": // QDP 1K Clear Base 1 Gal
                    ProcessMasonQdp1K(productFamilyColorants);
                    break;
                case "MA110026": // QDP 1K Clear Base 16 oz
                    ProcessMasonQdp1Kp(productFamilyColorants);
                    break;
                case "MA110135": // Superthane 2000 1Gal
                    ProcessMasonSuperThaneS2000(productFamilyColorants);
                    break;
                case "MA110027": // Superthane 80 16 oz
                    ProcessMasonSuperThaneS80(productFamilyColorants);
                    break;
                #endregion MASON

                #region SIGNFINISH
                case "SIG729":  // SignFinish Green Base Green
                    ProcessSignFinishGgp(productFamilyColorants);
                    break;
                case "SIG678":  // SignFinish Greenbase Command Binder
                    ProcessSignFinishGgbc(productFamilyColorants);
                    break;
                case "SIG10324":  // SignFinish Greenbase TR 50 Binder
                    ProcessSignFinishGbtr050(productFamilyColorants);
                    break;
                case "SIG10325":  // SignFinish Greenbase TR SS Low Bake Binder
                    ProcessSignFinishGbtrss(productFamilyColorants);
                    break;
                case "T01MH1000003":
                    ProcessSydeTraPlusRv(productFamilyColorants);
                    break;
                case "SIG11843":
                    ProcessGripGardEfxLv(productFamilyColorants, isMix);
                    break;
                case "SIG12232":
                    ProcessGripGardEfxLvBinders(productFamilyColorants, isMix);
                    break;
                #endregion SIGNFINISH

                #region DYNAMIC
                case "UTE12258":
                    ProcessUBaseBasecoatMm(productFamilyColorants, isMix);
                    break;
                case "D0112388":
                    DynacoatBasecoatPro(productFamilyColorants, isMix);
                    break;
                case "D0114487":
                    Dynacoat2KTopcoatPro(productFamilyColorants, isMix);
                    break;
                #endregion DYNAMIC

                #region DALTELOR
                case "WAN12385":
                    ProcessDaltelorWbPlus(productFamilyColorants, isMix);
                    break;
                case "WAN14526":
                    ProcessTallabexWb(productFamilyColorants, isMix);
                    break;
                case "WAN71003573":
                    ProcessDaltelorTopcoatPro(productFamilyColorants, isMix);
                    break;
                case "WAN03571":
                    ProcessTallaBexcoatPro(productFamilyColorants, isMix);
                    break;
                case "WANB47":
                    ProcessDaltelorPuTopcoat2K(productFamilyColorants, isMix);
                    break;
                #endregion DALTELOR

                #region DALVITIA
                case "T0112031":
                    ProcessDalvitiaBtLv650Topcoat2PkMm(productFamilyColorants, isMix);
                    break;
                case "T0112030":
                    ProcessDalvitiaBtLv650Basecoat2PkMm(productFamilyColorants, isMix);
                    break;
                case "T0114475":
                case "T0171004693":
                    ProcessDalvitiaBtLv151DtmAndTcDtm(productFamilyColorants, isMix);
                    break;
                case "T0171003389":
                    ProcessDalvitiaClassic(productFamilyColorants, isMix);
                    break;
                #endregion DALVITIA

                case "WAN71004650":	    //tallabex MAX binder - auto correction
                    ProcessTallabexMAXBC(productFamilyColorants, isMix);
                    break;


                default:
                    LogNet.Info("NO Business Rule");
                    break;
            }

        }


        #region Required Business Rules:

        #region UNITEDTECH
        private void ProcessCalmeFen280(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessCalmeFen280");
            LogDebugColorants();

            // Four branches cover U100 and F100 present or absent; each brings in U280 and U99
            // from the formula or the family list, sets fixed percentages, and rescales the other
            // colorants.
            FormulaColorant entryU100 = this.ColorantPresent("U100", this.Colorants);
            FormulaColorant entryF100 = this.ColorantPresent("F100", this.Colorants);


            if (entryU100 != null && entryF100 != null)
            {
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;
                // An existing U280 is reused; otherwise the family entry is added at the end,
                // numbered by the new count, with ColorantProductSequence 1 so ReSequenceColorants
                // can group it.
                FormulaColorant entryU280 = this.ColorantPresent("U280", this.Colorants);
                if (entryU280 == null)
                {
                    entryU280 = this.ColorantPresent("U280", productFamilyColorants);
                    if (entryU280 != null)
                    {
                        this.Colorants.Add(entryU280);
                        entryU280.SequenceNr = this.Colorants.Count;
                        entryU280.ColorantProductSequence = 1;
                    }
                }
                if (entryU280 != null)
                {
                    //(U280 F100) + U99
                    FormulaColorantList lstSkipColorants = FormulaColorantList.CreateFormulaColorantList();
                    lstSkipColorants.Add(entryF100);
                    // This first rescale runs before U280 or U99 are placed in lstNonBinders, with
                    // F100 left out of the sums.
                    this.SetColorantsTotalPercentage(lstNonBinders.ToArray(), lstSkipColorants.ToArray());

                    //u280
                    if (entryU100.WeightPct < 75)
                    {
                        // U280 is 56 when U100 is under 75% and 46 otherwise; exactly 75 gives 46.
                        entryU280.WeightPct = 56;
                    }
                    else
                    {
                        entryU280.WeightPct = 46;
                    }
                    lstNonBinders.Add(entryU280);
                }

                //u99
                //Look in the present Formula Colorants for a binder with the same name, if it is in 
                //present we are going to use that one
                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                // A U99 missing from the formula is taken from the family list with
                // ColorantProductSequence 2, so the family list is expected to contain U99.
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                // U99 is fixed at 11 whatever the other colorants hold.
                entryU99.WeightPct = 11;
                lstNonBinders.Add(entryU99);

                FormulaColorantList lstSkipCols = FormulaColorantList.CreateFormulaColorantList();
                lstSkipCols.Add(entryF100);
                // Final rescale: with U280 at 56 and U99 at 11 in lstNonBinders, the colorants
                // counted in the sums are multiplied to fill 33, so 60 and 40 become 19.8 and
                // 13.2.
                SetColorantsTotalPercentage(lstNonBinders.ToArray(), lstSkipCols.ToArray());
            }
            else if (entryU100 != null && entryF100 == null)
            {
                // Without F100 no skip list is passed; the U280 percentage follows the same U100
                // test.
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;

                FormulaColorant entryU280 = this.ColorantPresent("U280", this.Colorants);
                if (entryU280 == null)
                {
                    entryU280 = this.ColorantPresent("U280", productFamilyColorants);
                    if (entryU280 != null)
                    {
                        this.Colorants.Add(entryU280);
                        entryU280.SequenceNr = this.Colorants.Count;
                        entryU280.ColorantProductSequence = 1;
                    }
                }
                if (entryU280 != null)
                {
                    if (entryU100.WeightPct < 75)
                    {
                        entryU280.WeightPct = 56;
                    }
                    else
                    {
                        entryU280.WeightPct = 46;
                    }
                    lstNonBinders.Add(entryU280);
                }

                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                entryU99.WeightPct = 11;
                lstNonBinders.Add(entryU99);

                SetColorantsTotalPercentage(lstNonBinders.ToArray());
            }
            else if (entryU100 == null && entryF100 != null)
            {
                // Without U100 the 75% test cannot apply, so U280 is set to 56 in this branch.
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;

                FormulaColorant entryU280 = this.ColorantPresent("U280", this.Colorants);
                if (entryU280 == null)
                {
                    entryU280 = this.ColorantPresent("U280", productFamilyColorants);
                    if (entryU280 != null)
                    {
                        this.Colorants.Add(entryU280);
                        entryU280.SequenceNr = this.Colorants.Count;
                        entryU280.ColorantProductSequence = 1;
                    }
                }
                if (entryU280 != null)
                {
                    entryU280.WeightPct = 56;
                    lstNonBinders.Add(entryU280);
                }

                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                entryU99.WeightPct = 11;
                lstNonBinders.Add(entryU99);

                FormulaColorantList lstSkipColorants = FormulaColorantList.CreateFormulaColorantList();
                lstSkipColorants.Add(entryF100);
                SetColorantsTotalPercentage(lstNonBinders.ToArray(), lstSkipColorants.ToArray());
            }
            else if (entryU100 == null && entryF100 == null)
            {
                // Neither U100 nor F100: U280 at 56 and U99 at 11, with every other colorant
                // rescaled to fill the remainder.
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;

                FormulaColorant entryU280 = this.ColorantPresent("U280", this.Colorants);
                if (entryU280 == null)
                {
                    entryU280 = this.ColorantPresent("U280", productFamilyColorants);
                    if (entryU280 != null)
                    {
                        this.Colorants.Add(entryU280);
                        entryU280.SequenceNr = this.Colorants.Count;
                        entryU280.ColorantProductSequence = 1;
                    }
                }
                if (entryU280 != null)
                {
                    entryU280.WeightPct = 56;
                    lstNonBinders.Add(entryU280);
                }

                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                entryU99.WeightPct = 11;
                lstNonBinders.Add(entryU99);

                SetColorantsTotalPercentage(lstNonBinders.ToArray());
            }

            LogDebugColorants();
        }

        /// <summary>
        /// Same pattern as ProcessCalmeFen280 with U350 at 53 % or 43 % (the switch at U100 75 %) and
        /// U99 at 12 %.
        /// </summary>
        private void ProcessCalmeFen350(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessCalmeFen350");
            LogDebugColorants();

            // With U100 absent the 75% test is not reached, so U350 is set to 53 in those
            // branches.
            FormulaColorant entryU100 = this.ColorantPresent("U100", this.Colorants);
            FormulaColorant entryF100 = this.ColorantPresent("F100", this.Colorants);


            if (entryU100 != null && entryF100 != null)
            {
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;
                FormulaColorant entryU350 = this.ColorantPresent("U350", this.Colorants);
                if (entryU350 == null)
                {
                    entryU350 = this.ColorantPresent("U350", productFamilyColorants);
                    if (entryU350 != null)
                    {
                        this.Colorants.Add(entryU350);
                        entryU350.SequenceNr = this.Colorants.Count;
                        entryU350.ColorantProductSequence = 1;
                    }
                }
                if (entryU350 != null)
                {
                    //(U350 F100) + U99
                    FormulaColorantList lstSkipColorants = FormulaColorantList.CreateFormulaColorantList();
                    lstSkipColorants.Add(entryF100);
                    this.SetColorantsTotalPercentage(lstNonBinders.ToArray(), lstSkipColorants.ToArray());

                    //u350
                    if (entryU100.WeightPct < 75)
                    {
                        entryU350.WeightPct = 53;
                    }
                    else
                    {
                        entryU350.WeightPct = 43;
                    }
                    lstNonBinders.Add(entryU350);
                }

                //u99
                //Look in the present Formula Colorants for a binder with the same name, if it is in 
                //present we are going to use that one
                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                // U99 is fixed at 12 in this rule.
                entryU99.WeightPct = 12;
                lstNonBinders.Add(entryU99);

                FormulaColorantList lstSkipCols = FormulaColorantList.CreateFormulaColorantList();
                lstSkipCols.Add(entryF100);
                SetColorantsTotalPercentage(lstNonBinders.ToArray(), lstSkipCols.ToArray());
            }
            else if (entryU100 != null && entryF100 == null)
            {
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;

                FormulaColorant entryU350 = this.ColorantPresent("U350", this.Colorants);
                if (entryU350 == null)
                {
                    entryU350 = this.ColorantPresent("U350", productFamilyColorants);
                    if (entryU350 != null)
                    {
                        this.Colorants.Add(entryU350);
                        entryU350.SequenceNr = this.Colorants.Count;
                        entryU350.ColorantProductSequence = 1;
                    }
                }
                if (entryU350 != null)
                {
                    if (entryU100.WeightPct < 75)
                    {
                        entryU350.WeightPct = 53;
                    }
                    else
                    {
                        entryU350.WeightPct = 43;
                    }
                    lstNonBinders.Add(entryU350);
                }

                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                entryU99.WeightPct = 12;
                lstNonBinders.Add(entryU99);

                SetColorantsTotalPercentage(lstNonBinders.ToArray());
            }
            else if (entryU100 == null && entryF100 != null)
            {
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;

                FormulaColorant entryU350 = this.ColorantPresent("U350", this.Colorants);
                if (entryU350 == null)
                {
                    entryU350 = this.ColorantPresent("U350", productFamilyColorants);
                    if (entryU350 != null)
                    {
                        this.Colorants.Add(entryU350);
                        entryU350.SequenceNr = this.Colorants.Count;
                        entryU350.ColorantProductSequence = 1;
                    }
                }
                if (entryU350 != null)
                {
                    entryU350.WeightPct = 53;
                    lstNonBinders.Add(entryU350);
                }

                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                entryU99.WeightPct = 12;
                lstNonBinders.Add(entryU99);

                FormulaColorantList lstSkipColorants = FormulaColorantList.CreateFormulaColorantList();
                lstSkipColorants.Add(entryF100);
                SetColorantsTotalPercentage(lstNonBinders.ToArray(), lstSkipColorants.ToArray());
            }
            else if (entryU100 == null && entryF100 == null)
            {
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;

                FormulaColorant entryU350 = this.ColorantPresent("U350", this.Colorants);
                if (entryU350 == null)
                {
                    entryU350 = this.ColorantPresent("U350", productFamilyColorants);
                    if (entryU350 != null)
                    {
                        this.Colorants.Add(entryU350);
                        entryU350.SequenceNr = this.Colorants.Count;
                        entryU350.ColorantProductSequence = 1;
                    }
                }
                if (entryU350 != null)
                {
                    entryU350.WeightPct = 53;
                    lstNonBinders.Add(entryU350);
                }

                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                entryU99.WeightPct = 12;
                lstNonBinders.Add(entryU99);

                SetColorantsTotalPercentage(lstNonBinders.ToArray());
            }

            LogDebugColorants();
        }

        /// <summary>
        /// Same pattern as ProcessCalmeFen280 with U500 at 54 % or 44 % and U99 at 16 %.
        /// </summary>
        private void ProcessCalmeFen500(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessCalmeFen500");
            LogDebugColorants();

            // With U100 absent, U500 is set to 54; the 44 level needs U100 at 75% or more.
            FormulaColorant entryU100 = this.ColorantPresent("U100", this.Colorants);
            FormulaColorant entryF100 = this.ColorantPresent("F100", this.Colorants);

            if (entryU100 != null && entryF100 != null)
            {
                //(U500 F100) + U99
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;

                FormulaColorant entryU500 = this.ColorantPresent("U500", this.Colorants);
                if (entryU500 == null)
                {
                    entryU500 = this.ColorantPresent("U500", productFamilyColorants);
                    if (entryU500 != null)
                    {
                        this.Colorants.Add(entryU500);
                        entryU500.SequenceNr = this.Colorants.Count;
                        entryU500.ColorantProductSequence = 1;
                    }
                }
                if (entryU500 != null)
                {
                    //(U500 F100) + U99
                    FormulaColorantList lstSkipColorants = FormulaColorantList.CreateFormulaColorantList();
                    lstSkipColorants.Add(entryF100);
                    this.SetColorantsTotalPercentage(lstNonBinders.ToArray(), lstSkipColorants.ToArray());

                    //u500
                    if (entryU100.WeightPct < 75)
                    {
                        entryU500.WeightPct = 54;
                    }
                    else
                    {
                        entryU500.WeightPct = 44;
                    }
                    lstNonBinders.Add(entryU500);
                }

                //u99
                //Look in the present Formula Colorants for a binder with the same name, if it is in 
                //present we are going to use that one
                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                // U99 is fixed at 16 in this rule.
                entryU99.WeightPct = 16;
                lstNonBinders.Add(entryU99);

                FormulaColorantList lstSkipCols = FormulaColorantList.CreateFormulaColorantList();
                lstSkipCols.Add(entryF100);
                SetColorantsTotalPercentage(lstNonBinders.ToArray(), lstSkipCols.ToArray());
            }
            else if (entryU100 != null && entryF100 == null)
            {
                // (U500 + F100) + U99
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;

                FormulaColorant entryU500 = this.ColorantPresent("U500", this.Colorants);
                if (entryU500 == null)
                {
                    entryU500 = this.ColorantPresent("U500", productFamilyColorants);
                    if (entryU500 != null)
                    {
                        this.Colorants.Add(entryU500);
                        entryU500.SequenceNr = this.Colorants.Count;
                        entryU500.ColorantProductSequence = 1;
                    }
                }
                if (entryU500 != null)
                {
                    if (entryU100.WeightPct < 75)
                    {
                        entryU500.WeightPct = 54;
                    }
                    else
                    {
                        entryU500.WeightPct = 44;
                    }
                    lstNonBinders.Add(entryU500);
                }

                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                entryU99.WeightPct = 16;
                lstNonBinders.Add(entryU99);

                SetColorantsTotalPercentage(lstNonBinders.ToArray());
            }
            else if (entryU100 == null && entryF100 != null)
            {
                //U500 + (F100 + U99)
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;

                FormulaColorant entryU500 = this.ColorantPresent("U500", this.Colorants);
                if (entryU500 == null)
                {
                    entryU500 = this.ColorantPresent("U500", productFamilyColorants);
                    if (entryU500 != null)
                    {
                        this.Colorants.Add(entryU500);
                        entryU500.SequenceNr = this.Colorants.Count;
                        entryU500.ColorantProductSequence = 1;
                    }
                }
                if (entryU500 != null)
                {
                    entryU500.WeightPct = 54;
                    lstNonBinders.Add(entryU500);
                }

                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                entryU99.WeightPct = 16;
                lstNonBinders.Add(entryU99);

                FormulaColorantList lstSkipColorants = FormulaColorantList.CreateFormulaColorantList();
                lstSkipColorants.Add(entryF100);
                SetColorantsTotalPercentage(lstNonBinders.ToArray(), lstSkipColorants.ToArray());
            }
            else if (entryU100 == null && entryF100 == null)
            {
                //U500 + F100 + U99
                //U500
                FormulaColorantList lstNonBinders = ObjectMap.ActiveMap.ListFormulaColorant;

                FormulaColorant entryU500 = this.ColorantPresent("U500", this.Colorants);
                if (entryU500 == null)
                {
                    entryU500 = this.ColorantPresent("U500", productFamilyColorants);
                    if (entryU500 != null)
                    {
                        this.Colorants.Add(entryU500);
                        entryU500.SequenceNr = this.Colorants.Count;
                        entryU500.ColorantProductSequence = 1;
                    }
                }
                if (entryU500 != null)
                {
                    entryU500.WeightPct = 54;
                    lstNonBinders.Add(entryU500);
                }

                FormulaColorant entryU99 = this.ColorantPresent("U99", this.Colorants);
                if (entryU99 == null)
                {
                    entryU99 = this.ColorantPresent("U99", productFamilyColorants);
                    this.Colorants.Add(entryU99);
                    entryU99.SequenceNr = this.Colorants.Count;
                    entryU99.ColorantProductSequence = 2;
                }
                entryU99.WeightPct = 16;
                lstNonBinders.Add(entryU99);

                SetColorantsTotalPercentage(lstNonBinders.ToArray());
            }

            LogDebugColorants();
        }

        #endregion UNITEDTECH


        #region REFINISH
        /// <summary>
        /// Binder correction rules for WB SKUs; these rules do impact the mix bank.
        /// </summary>
        /// <param name="productFamilyMemberNumber">Product family member number</param>
        private void ProcessBinderCorrectionRuleForLWBGT(FormulaColorantList productFamilyColorants, String productFamilyMemberNumber)
        {
            // The "02" entry is scaled from the 308NA, 308NB and 308ND toners below; if it is the
            // only colorant its target is fixed to its actual and the rule ends.
            FormulaColorant cb04Entry = ColorantPresent("02", this.Colorants);
            bool add02 = false;
            if (cb04Entry != null && this.Colorants.Count == 1)
            {
                cb04Entry.TargetGrams = cb04Entry.ActualGrams;
                return;
            }
            else if (cb04Entry == null)
            {
                // Missing entries are fetched from the family list and flagged, so they are added
                // only if their driving toners are present.
                cb04Entry = this.ColorantPresent("02", productFamilyColorants);
                add02 = true;
            }

            FormulaColorant crBST410Entry = this.ColorantPresent("04", this.Colorants);
            bool add04 = false;
            if (crBST410Entry != null && this.Colorants.Count == 1)
            {
                crBST410Entry.TargetGrams = crBST410Entry.ActualGrams;
                return;
            }
            else if (crBST410Entry == null)
            {
                crBST410Entry = this.ColorantPresent("04", productFamilyColorants);
                add04 = true;
            }

            // The additive is looked up only in the family list, first as RMADD, then as RM-ADD.
            FormulaColorant raddEntry = this.ColorantPresent("RMADD", productFamilyColorants);
            if (raddEntry == null)
            {
                raddEntry = this.ColorantPresent("RM-ADD", productFamilyColorants);
            }


            double add02Amount = 0;
            double newColorantAmount = 0;
            double otherColorantAmount = 0; //do not include any of the 300NE, 308NX, 332NX, 3360, 338N* or 340N* colorants
            double cb04Amount = 0;
            double CrBST410Amount = 0;
            double totalAmount = 0;
            double raddAmount = 0;
            double ns300Amount = 0;
            // Sums ActualGrams by group, names compared case-insensitively: 02, 04, the new
            // colorants (120CH, 12xM, 300NE), 308NA/NB/ND, 308NS, and everything else.
            foreach (FormulaColorant rfc in this.Colorants)
            {
                if (string.Compare(rfc.Name, "02", true) == 0)
                {
                    cb04Amount += rfc.ActualGrams;
                }
                else if (string.Compare(rfc.Name, "04", true) == 0)
                {
                    CrBST410Amount += rfc.ActualGrams;
                }
                else if (Enumerable.Contains(new string[] { "120CH", "120M", "121M", "122M", "123M", "124M", "125M", "300NE" }, rfc.Name, StringComparer.OrdinalIgnoreCase))
                {
                    newColorantAmount += rfc.ActualGrams;
                }
                else if (Enumerable.Contains(new string[] { "308NA", "308NB", "308ND" }, rfc.Name, StringComparer.OrdinalIgnoreCase))
                {
                    add02Amount += rfc.ActualGrams;
                }
                else if (string.Compare(rfc.Name, "308NS", true) == 0)
                {
                    ns300Amount += rfc.ActualGrams;
                }
                else
                {
                    otherColorantAmount += rfc.ActualGrams;
                }
            }

            // Nothing to correct unless at least one driver has both an amount and an entry:
            // 308NA/NB/ND with 02, new colorants with 04, or 308NS with the additive.
            if (add02Amount == 0 || cb04Entry == null)
                if (newColorantAmount == 0 || crBST410Entry == null)
                    if (ns300Amount == 0 || raddEntry == null)
                        return;

            // Each missing entry joins the formula only if its driver amount is positive.
            if (add02 && add02Amount > 0) this.Colorants.Add(cb04Entry);
            if (add04 && newColorantAmount > 0) this.Colorants.Add(crBST410Entry);
            if (ns300Amount > 0 && raddEntry != null) this.Colorants.Add(raddEntry);

            // The total uses the poured amounts, including any binder already poured, before the
            // binder amounts below replace them.
            totalAmount = newColorantAmount + add02Amount + cb04Amount + CrBST410Amount + ns300Amount + otherColorantAmount;

            // New amounts: 02 is 4 times the 308NA/NB/ND grams, 04 is 0.82 times the new-colorant
            // grams, the additive 5% of the 308NS grams. Example: 10 g of 308NA and 40 g of others
            // give total 50 and 02 at 40 g, so 80%.
            if (add02Amount > 0) cb04Amount = (4.0) * add02Amount;
            if (newColorantAmount > 0) CrBST410Amount = (0.82) * newColorantAmount;
            if (ns300Amount > 0) raddAmount = (0.05) * (ns300Amount);


            // Binders get computed shares of the pre-correction total and everything else its
            // actual share, so in the example 308NA gets 20% and the others 80%; the sum of 180 is
            // normalized later by CalculateBaseIngredients.
            foreach (FormulaColorant rfc in this.Colorants)
            {
                if (string.Compare(rfc.Name, "02", true) == 0)
                {
                    rfc.WeightPct = cb04Amount / totalAmount * 100.0;
                }
                else if (string.Compare(rfc.Name, "04", true) == 0)
                {
                    rfc.WeightPct = CrBST410Amount / totalAmount * 100.0;
                }
                else if (string.Compare(rfc.Name, "RMADD", true) == 0 ||
                    string.Compare(rfc.Name, "RM-ADD", true) == 0)
                {
                    rfc.WeightPct = raddAmount / totalAmount * 100.0;
                }
                else
                {
                    rfc.WeightPct = rfc.ActualGrams / totalAmount * 100;
                }
            }
        }

        private void ProcessSydeTraPlusRv(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessSydeTraPlusRv");

            // Either RV binder already present is set to 46% with the rest scaled to 54%; with
            // neither, Q10RV is added from the family list and set the same way.
            FormulaColorant stdEntry = ColorantPresent("Q10RV", this.Colorants); //SydeTra+ RV "10" Binder
            FormulaColorant fgeEntry = ColorantPresent("Q35RV", this.Colorants); //SydeTra+ RV "35" Binder

            if (stdEntry != null)
            {
                SetBinderPercent(0.46, stdEntry, null);
            }
            else if (fgeEntry != null)
            {
                SetBinderPercent(0.46, fgeEntry, null);
            }
            else
            {
                stdEntry = ColorantPresent("Q10RV", productFamilyColorants);
                this.Colorants.Add(stdEntry);
                SetBinderPercent(0.46, stdEntry, null);
            }
        }

        private void ProcessSydeTraPlus(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessSydeTraPlus");

            FormulaColorant qsa225Entry = this.ColorantPresent("Q878SA", this.Colorants);
            // Nothing changes while 075 is in the formula.
            if (this.ColorantPresent("075", this.Colorants) == null)
            {
                // When Q878SA is present it is left out of the baseline sum, so it keeps its share
                // while Q065 is set to 23%.
                if (qsa225Entry != null)
                {
                    String[] skipCalc = { "Q878SA" };
                    AdjustAddColorants(new String[] { "Q065" }, new double[] { 0.23 },
                        productFamilyColorants, isMix, skipCalc);
                }
                else
                {
                    AdjustAddColorants(new String[] { "Q065" }, new double[] { 0.23 },
                        productFamilyColorants, isMix);
                }
            }
        }
    
        private void ProcessAutowave(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessAutowave");

            // Metallic rule with 666 as binder: four parts binder per part of metallic toner.
            ProcessMetallic(productFamilyColorants, "666");
        }

        private void ProcessAutowaveUpgradeBinder600(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessAutowaveUpgradeBinder600");

            // A formula holding only 600 keeps its poured amount as target and needs no further
            // correction.
            FormulaColorant c600Entry = ColorantPresent("600", this.Colorants);
            bool add600 = false;
            if (c600Entry != null && this.Colorants.Count == 1)
            {
                c600Entry.TargetGrams = c600Entry.ActualGrams;
                return;
            }
            else if (c600Entry == null)
            {
                c600Entry = ColorantPresent("600", productFamilyColorants);
                add600 = true;
            }

            double binder600Amount = 0;
            double metallicAmount = 0;
            double otherColorantAmount = 0;
            double totalAmount;

            // Groups actual grams into 600, metallic colorants by ColorantType compared
            // case-insensitively, and the rest.
            foreach (FormulaColorant rfc in this.Colorants)
            {
                if (string.Compare(rfc.Name, "600", true) == 0)
                {
                    binder600Amount += rfc.ActualGrams;
                }
                else if (string.Compare(rfc.ColorantType, "metallic", true) == 0)
                {
                    metallicAmount += rfc.ActualGrams;
                }
                else
                {
                    otherColorantAmount += rfc.ActualGrams;
                }
            }

            // Without metallic toner or an available 600 entry the rule does nothing.
            if (metallicAmount == 0 || c600Entry == null)
                return;

            if (add600 && metallicAmount > 0)
                this.Colorants.Add(c600Entry);


            // 600 becomes two thirds of the metallic grams, replacing what was poured: 30 g
            // metallic and 60 g other give 20 g and total 110, so 600 is 18.2%, metallic 27.3% and
            // other 54.5%.
            binder600Amount = (2.0 / 3.0) * metallicAmount;

            totalAmount = binder600Amount + metallicAmount + otherColorantAmount;

            foreach (FormulaColorant rfc in this.Colorants)
            {
                if (string.Compare(rfc.Name, "600", true) == 0)
                {
                    rfc.WeightPct = binder600Amount / totalAmount * 100.0;
                }
                else
                {
                    rfc.WeightPct = rfc.ActualGrams / totalAmount * 100;
                }
            }
        }

        private void ProcessAutowaveUpgradeBinders600And666(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessAutowaveUpgradeBinders600And666");

            // Each of 600, 666 and 700 ends the rule when it is the only colorant, with its target
            // set to its actual; missing ones come from the family list and are added only if
            // their drivers are present.
            FormulaColorant c600Entry = ColorantPresent("600", this.Colorants);
            bool add600 = false;
            if (c600Entry != null && this.Colorants.Count == 1)
            {
                c600Entry.TargetGrams = c600Entry.ActualGrams;
                return;
            }
            else if (c600Entry == null)
            {
                c600Entry = ColorantPresent("600", productFamilyColorants);
                add600 = true;
            }

            FormulaColorant c666Entry = ColorantPresent("666", this.Colorants);
            bool add666 = false;
            if (c666Entry != null && this.Colorants.Count == 1)
            {
                c666Entry.TargetGrams = c666Entry.ActualGrams;
                return;
            }
            else if (c666Entry == null)
            {
                c666Entry = ColorantPresent("666", productFamilyColorants);
                add666 = true;
            }

            FormulaColorant c700Entry = ColorantPresent("700", this.Colorants);
            bool add700 = false;
            if (c700Entry != null && this.Colorants.Count == 1)
            {
                c700Entry.TargetGrams = c700Entry.ActualGrams;
                return;
            }
            else if (c700Entry == null)
            {
                c700Entry = ColorantPresent("700", productFamilyColorants);
                add700 = true;
            }

            double binder600Amount = 0;
            double binder666Amount = 0;
            double binder700Amount = 0;
            double binder800Amount = 0;
            double binder1K2508Amount = 0;
            double binder300NEAmount = 0;
            double binder338NAmount = 0; //Metallices
            double otherColorantAmount = 0; //do not include any of the 300NE, 308NX, 332NX, 3360, 338N* or 340N* colorants
            double totalAmount;
            double metallicAmount;
            double dryerAmount;

            // Groups: 600, 666 and 700, names starting with 800, 3360, other names starting with
            // 336, the 338N toners, and the rest. Prefix checks are case-sensitive, exact-name
            // checks are not.
            foreach (FormulaColorant rfc in this.Colorants)
            {
                if (string.Compare(rfc.Name, "600", true) == 0)
                {
                    binder600Amount += rfc.ActualGrams;
                }
                else if (string.Compare(rfc.Name, "666", true) == 0)
                {
                    binder666Amount += rfc.ActualGrams;
                }
                else if (string.Compare(rfc.Name, "700", true) == 0)
                {
                    binder700Amount += rfc.ActualGrams;
                }
                else if (rfc.Name.StartsWith("800"))
                {
                    binder800Amount += rfc.ActualGrams;
                }
                else if (rfc.Name.StartsWith("336"))
                {
                    if (string.Compare(rfc.Name, "3360", true) == 0)
                    {
                        binder1K2508Amount += rfc.ActualGrams;
                    }
                    else
                    {
                        binder300NEAmount += rfc.ActualGrams;
                    }
                }
                else if (string.Compare(rfc.Name, "338NA", true) == 0
                    || string.Compare(rfc.Name, "338NB", true) == 0 || string.Compare(rfc.Name, "338ND", true) == 0)
                {
                    binder338NAmount += rfc.ActualGrams;
                }
                else
                {
                    otherColorantAmount += rfc.ActualGrams;
                }
            }


            // The rule continues only if a driver is present with its binder: 800-series or 336x
            // with 600, 338N with 666, or 3360 with both 700 and 600.
            if (binder800Amount == 0 || c600Entry == null)
                if (binder338NAmount == 0 || c666Entry == null)
                    if (binder1K2508Amount == 0 || c700Entry == null || c600Entry == null)
                        if (binder300NEAmount == 0 || c600Entry == null)
                            return;

            // 600 is added for 800-series, 3360 or other 336x toners; 700 only for 3360; 666 only
            // for 338N toners.
            if (add600 && (binder800Amount > 0 || binder1K2508Amount > 0 || binder300NEAmount > 0))
            {
                this.Colorants.Add(c600Entry);
            }
            if (add700 && (binder1K2508Amount > 0))
                this.Colorants.Add(c700Entry);
            if (add666 && (binder338NAmount > 0))
                this.Colorants.Add(c666Entry);

            // The total is taken over poured amounts before the binder amounts are computed, and
            // stays the divisor for every share below.
            totalAmount = binder600Amount + binder800Amount + binder666Amount + binder1K2508Amount + binder300NEAmount + binder338NAmount + binder700Amount + otherColorantAmount;
            metallicAmount = 0;
            dryerAmount = 0;

            // 600's amount is two thirds of the 800-series grams plus 0.4285 times other 336x
            // grams; with 3360 it becomes 5% of the total and 700 4%. Example: 30 g of 800-series
            // and 70 g of others give 600 at 20%.
            if (binder800Amount > 0)
                metallicAmount += (2.0 / 3.0) * binder800Amount;

            if (binder1K2508Amount > 0)
            {
                metallicAmount = 0.05 * totalAmount;
                dryerAmount = 0.04 * totalAmount;
            }
            else if (binder300NEAmount > 0 && binder1K2508Amount == 0)
            {
                metallicAmount += (0.4285 * binder300NEAmount);
            }

            // 666 becomes 4 times the 338N grams.
            if (binder338NAmount > 0)
                binder666Amount = 4.0 * binder338NAmount;

            foreach (FormulaColorant rfc in this.Colorants)
            {
                if (string.Compare(rfc.Name, "600", true) == 0)
                {
                    // 600 uses the computed amount when positive, else its poured amount; with
                    // neither its WeightPct stays unchanged.
                    if (metallicAmount > 0)
                    {
                        rfc.WeightPct = metallicAmount / totalAmount * 100.0;
                    }
                    else if (binder600Amount > 0)
                    {
                        rfc.WeightPct = binder600Amount / totalAmount * 100.0;
                    }
                }
                else if (string.Compare(rfc.Name, "700", true) == 0)
                {
                    if (dryerAmount > 0)
                    {
                        rfc.WeightPct = dryerAmount / totalAmount * 100.0;
                    }
                    else if (binder700Amount > 0)
                    {
                        rfc.WeightPct = binder700Amount / totalAmount * 100.0;
                    }
                }
                else if (string.Compare(rfc.Name, "666", true) == 0)
                {
                    // 666 is always written, so without 338N toners it keeps its poured share of
                    // the total.
                    rfc.WeightPct = binder666Amount / totalAmount * 100.0;
                }
                else
                {
                    rfc.WeightPct = rfc.ActualGrams / totalAmount * 100;
                }
            }
        }

        private void ProcessBribemex(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessBribemex");

            // Metallic rule with 02 as binder.
            ProcessMetallic(productFamilyColorants, "02");
        }

        private void ProcessBribemexWbna(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessBribemexWbna");

            ProcessMetallic(productFamilyColorants, "02");
            // Stops when the metallic rule left 02 as the only colorant; IngredientNr is compared
            // here, not Name.
            if (this.Colorants.Count == 1 && this.Colorants[0].IngredientNr == "02") { return; }

            // Binder 10: added at 5% when missing, capped at 5% when its actual share is above
            // that; a share at or below 5% is left alone.
            FormulaColorant cWBbinderEntry = this.ColorantPresent("10", this.Colorants);
            if (cWBbinderEntry == null)
            {
                cWBbinderEntry = this.ColorantPresent("10", productFamilyColorants);
                this.Colorants.Add(cWBbinderEntry);
                this.SetBinderPercent(0.05, cWBbinderEntry, null);
            }
            else if (this.TonerPercentOfTotal("10", this.Colorants) > 0.05)
            {
                this.SetBinderPercent(0.05, cWBbinderEntry, null);
                // Outside a mix (isMix false) the capped binder's poured amount is cleared.
                if (!isMix) cWBbinderEntry.ActualGrams = 0;
            }
        }

        private void ProcessMetallic(FormulaColorantList productFamilyColorants, String binderName)
        {
            LogNet.Info("ProcessMetallic");

            // Shared metallic rule: binderName becomes 4 times the metallic grams; a formula of
            // only the binder keeps its actual as target.
            FormulaColorant cWBbinderEntry = this.ColorantPresent(binderName, this.Colorants);
            bool addWBbinder = false;
            if (cWBbinderEntry != null && this.Colorants.Count == 1)
            {
                cWBbinderEntry.TargetGrams = cWBbinderEntry.ActualGrams;
                return;
            }
            else if (cWBbinderEntry == null)
            {
                cWBbinderEntry = this.ColorantPresent(binderName, productFamilyColorants);
                addWBbinder = true;
            }

            double binderAmount = 0;
            double metallicAmount = 0;
            double otherColorantAmount = 0;
            double totalAmount = 0.0;

            foreach (FormulaColorant rfc in this.Colorants)
            {
                if (string.Compare(rfc.Name, binderName, true) == 0)
                {
                    binderAmount += rfc.ActualGrams;
                }
                else if (string.Compare(rfc.ColorantType, "metallic", true) == 0)
                {
                    metallicAmount += rfc.ActualGrams;
                }
                else
                {
                    otherColorantAmount += rfc.ActualGrams;
                }
            }
            // No metallic toner, or no binder entry in either list: nothing changes.
            if (metallicAmount == 0 || cWBbinderEntry == null)
                return;

            if (addWBbinder)
                this.Colorants.Add(cWBbinderEntry);

            // Example: 10 g metallic and 40 g other give a 40 g binder and total 90, so binder
            // 44.4%, metallic 11.1%, other 44.4%; any poured binder is replaced, not added to.
            binderAmount = (4.0) * metallicAmount;
            totalAmount = metallicAmount + otherColorantAmount + binderAmount;

            foreach (FormulaColorant rfc in this.Colorants)
            {
                if (string.Compare(rfc.Name, binderName, true) == 0)
                {
                    rfc.WeightPct = binderAmount / totalAmount * 100.0;
                }
                else
                {
                    rfc.WeightPct = rfc.ActualGrams / totalAmount * 100;
                }
            }
        }

        /// <summary>
        /// Business rules for WB SKUs; these rules do impact the mix bank.
        /// </summary>
        /// <param name="productNumber"></param>
        private void ProcessBribemexWbGT(FormulaColorantList productFamilyColorants, String productNumber, bool isMix)
        {
            LogNet.Info("ProcessBribemexWbGT");

            // Binder correction first; a formula reduced to the 04 entry ends here.
            ProcessBinderCorrectionRuleForLWBGT(productFamilyColorants, productNumber);
            if (this.Colorants.Count == 1 && this.Colorants[0].IngredientNr == "04") { return; }

            FormulaColorant cWBbinderEntry = this.ColorantPresent("10", this.Colorants);
            if (cWBbinderEntry == null)
            {
                cWBbinderEntry = this.ColorantPresent("10", productFamilyColorants);
                // Unlike ProcessBribemexWbna, a missing "10" in the family is skipped instead of
                // added.
                if (cWBbinderEntry != null)
                {
                    this.Colorants.Add(cWBbinderEntry);
                    this.SetBinderPercent(0.05, cWBbinderEntry, null);
                }
            }
            else if (this.TonerPercentOfTotal("10", this.Colorants) > 0.05)
            {
                // Over 5%, binder 10 is set to 5% and, outside a mix, its poured amount is
                // cleared.
                this.SetBinderPercent(0.05, cWBbinderEntry, null);
                if (!isMix) cWBbinderEntry.ActualGrams = 0;
            }
        }

        private void ProcessDalvitiaBt250(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessDalvitiaBt250");

            // The p values are shares of ActualGrams while the Set methods work on WeightPct; both
            // come from the same poured amounts after AdjustForBusinessRules set WeightPct.
            double p1b = TonerPercentOfTotal("b231", this.Colorants) + TonerPercentOfTotal("b241", this.Colorants) + TonerPercentOfTotal("b243", this.Colorants);
            double p2 = TonerPercentOfTotal("b205", this.Colorants);
            double p3 = TonerPercentOfTotal("475", this.Colorants);
            FormulaColorant entryB205 = ColorantPresent("b205", this.Colorants);
            FormulaColorant entry475 = ColorantPresent("475", this.Colorants);

            // More than 10% of b231, b241 and b243 without 475: b205 is set to 35% and the rest to
            // 65%.
            if (p1b > 0.1 && entry475 == null)
            {
                // B205 must be 35% of the pigment binder (add B205 if it is not already present)
                if (entryB205 == null)
                {
                    entryB205 = ColorantPresent("b205", productFamilyColorants);
                    this.Colorants.Add(entryB205);
                }
                this.SetBinderPercent(0.35, entryB205, null);
            }
            else if (entry475 != null)
            {
                // With 475 and b205+475 under 50%, b205 is first set to 50% minus the 475 share,
                // then all colorants other than b205 and 475 are scaled to 50%, leaving 475 at its
                // WeightPct.
                if ((p3 + p2) < 0.5)
                {
                    // 475 - if B205 + B475 is less then 50% the pigment binder must contain 50% B475 (PB 475 if 475 is not already present)
                    if (entryB205 == null)
                    {
                        entryB205 = ColorantPresent("b205", productFamilyColorants);
                        this.Colorants.Add(entryB205);
                    }
                    this.SetColorantPercent(0.5 - p3, entryB205, null, null, true);
                    this.SetColorantPercent(0.5, entryB205, entry475, null, false);
                }
                else if (p2 > 0.5)
                {
                    // 475, If B205 is greater than 50% then the pigment binder must contain 50% B205
                    this.SetColorantPercent(0.5, entryB205, null, null, true);
                    // b205 above 50%: b205 is set to 50% and the others, excluding b205 and 475,
                    // to 50% minus the 475 share; between the two cases nothing changes.
                    this.SetColorantPercent(0.5 - p3, entryB205, entry475, null, false);
                }
            }
            else
            {
                // No 475 and no large b23x share: b205 at 50%, added from the family list when
                // missing.
                if (entryB205 == null)
                {
                    entryB205 = ColorantPresent("b205", productFamilyColorants);
                    this.Colorants.Add(entryB205);
                }
                this.SetBinderPercent(0.5, entryB205, null);
            }
        }

        private void ProcessDalvitiaBt300(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessDalvitiaBt300");

            // Caps t05 at 15% only when its poured share is higher; t05 is not added when absent.
            if (TonerPercentOfTotal("t05", this.Colorants) > 0.15)
            {
                FormulaColorant entryT05 = ColorantPresent("t05", this.Colorants);
                this.SetBinderPercent(0.15, entryT05, null);
            }
        }

        private void ProcessDalvitiaBt350(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessDalvitiaBt350");

            // Caps b05 at 10% when its poured share exceeds that.
            double p = TonerPercentOfTotal("b05", this.Colorants);
            FormulaColorant entryB05 = ColorantPresent("b05", this.Colorants);

            if (p > 0.1)
                this.SetBinderPercent(0.1, entryB05, null);
        }

        private void ProcessDalvitiaBt351(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessDalvitiaBt351");

            // Caps b305 at 15% when its poured share exceeds that.
            double p = this.TonerPercentOfTotal("b305", this.Colorants);
            FormulaColorant entryB305 = ColorantPresent("b305", this.Colorants);

            if (p > 0.15)
                this.SetBinderPercent(0.15, entryB305, null);
        }

        private void ProcessDalvitiaBt650(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessDalvitiaBt650");

            FormulaColorant entryB606 = ColorantPresent("B606", this.Colorants);
            FormulaColorant entryB607 = ColorantPresent("B607", this.Colorants);
            FormulaColorant entryB608 = ColorantPresent("B608", this.Colorants);
            List<FormulaColorant> nonColorants = new List<FormulaColorant>();

            bool hasB68Check = false;
            foreach (Ingredient fc in this.Colorants)
            {
                // Every colorant name needs at least three characters, since Substring(0, 3) is
                // taken; a b68 or b69 prefix marks an effect formula.
                string prefix = fc.Name.Substring(0, 3);
                if (string.Compare(prefix, "b68", true) == 0 || string.Compare(prefix, "b69", true) == 0)
                {
                    hasB68Check = true;
                    break;
                }
            }

            // The nested tests let the rule run only when no two of the effect prefix, B607 and
            // B608 occur together.
            if (!hasB68Check || entryB607 == null)
            {
                if (!hasB68Check || entryB608 == null)
                {
                    if (entryB607 == null || entryB608 == null)
                    {
                        if (!hasB68Check)
                        {
                            // Solid formula: B608 at 23 when B610 is at least half the poured
                            // weight, else B606 at 23; either is taken from the family list when
                            // missing.
                            if (GetTonerPercent("B610") >= 0.5)
                            {
                                if (entryB608 == null)
                                {
                                    entryB608 = ColorantPresent("B608", productFamilyColorants);
                                    this.Colorants.Add(entryB608);
                                }
                                entryB608.WeightPct = 23;
                                nonColorants.Add(entryB608);
                            }
                            else
                            {
                                if (entryB606 == null)
                                {
                                    entryB606 = ColorantPresent("B606", productFamilyColorants);
                                    this.Colorants.Add(entryB606);
                                }
                                entryB606.WeightPct = 23;
                                nonColorants.Add(entryB606);
                            }
                        }
                        else
                        {
                            FormulaColorant entryB681B = ColorantPresent("B681B", this.Colorants);
                            FormulaColorant entryB681D = ColorantPresent("B681D", this.Colorants);
                            FormulaColorant entryB681E = ColorantPresent("B681E", this.Colorants);
                            FormulaColorant entryEXR = ColorantPresent("EXR", this.Colorants);
                            // Effect formula without B681B/D/E: B607 at 30. With one of them: B607
                            // at 24 plus EXR at 20 if the family list has it.
                            if (entryB681B == null && entryB681D == null && entryB681E == null)
                            {
                                if (entryB607 == null)
                                {
                                    entryB607 = ColorantPresent("B607", productFamilyColorants);
                                    this.Colorants.Add(entryB607);
                                }
                                entryB607.WeightPct = 30;
                                nonColorants.Add(entryB607);
                            }
                            else
                            {
                                if (entryB607 == null)
                                {
                                    entryB607 = ColorantPresent("B607", productFamilyColorants);
                                    this.Colorants.Add(entryB607);
                                }
                                if (entryEXR == null)
                                {
                                    entryEXR = ColorantPresent("EXR", productFamilyColorants);
                                    if (entryEXR != null) this.Colorants.Add(entryEXR);
                                }

                                entryB607.WeightPct = 24;
                                nonColorants.Add(entryB607);

                                if (entryEXR != null)
                                {
                                    entryEXR.WeightPct = 20;
                                    nonColorants.Add(entryEXR);
                                }
                            }
                        }
                    }
                }
            }
            // The remaining colorants are scaled to fill 100 minus the binders set above; with no
            // binder set this simply scales them to 100.
            this.SetColorantsTotalPercentage(nonColorants.ToArray());
        }

        private void ProcessDalvitiaBt650LvInfuse(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDalvitiaBt650LvInfuse");
            
            // A formula of only a B60S or B60M binder needs no correction.
            if (this.Colorants.Count == 1)
            {
                if (this.Colorants[0].IngredientNr == "B60S" || this.Colorants[0].IngredientNr == "B60M")
                {
                    return;
                }
            }

            FormulaColorant entrySolidsGB = ColorantPresent("B60S", this.Colorants);
            FormulaColorant entryMetallicGB = ColorantPresent("B60M", this.Colorants);
            // B60S is preferred, then B60M; with neither, B60M from the family list is added at
            // 60%.
            if (entrySolidsGB == null)
                entrySolidsGB = entryMetallicGB;
            FormulaColorant entryGB = entrySolidsGB;

            if (entryGB == null)
            {
                entryGB = ColorantPresent("B60M", productFamilyColorants);
                if (entryGB != null)
                {
                    this.Colorants.Add(entryGB);
                    this.SetBinderPercent(0.6, entryGB, null);
                }
            }
            else if (TonerPercentOfTotal(entryGB.Name, this.Colorants) != 0.6)
            {
                // The test is exact equality with 0.6, so any other actual share resets the binder
                // to 60%, and outside a mix its poured amount is cleared.
                this.SetBinderPercent(0.6, entryGB, null);
                if (!isMix) entryGB.ActualGrams = 0;
            }
        }

        private void ProcessDalvitiaBt650Topcoat(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDalvitiaBt650Topcoat");
            LogDebugColorants();

            // The dispatcher passes isMix as false for this rule.
            FormulaColorant entryB603 = ColorantPresent("B603", this.Colorants);
            FormulaColorant entryB604 = ColorantPresent("B604", this.Colorants);
            FormulaColorant entryB609 = ColorantPresent("B609", this.Colorants);
            List<FormulaColorant> nonColorants = new List<FormulaColorant>();
            string[] skipColorants = null;

            // B609 is kept out of both the B610 share and the rescaling sums, so its share
            // survives the correction.
            if (entryB609 != null)
            {
                nonColorants.Add(entryB609);
                skipColorants = new String[] { "B609" };
            }

            Boolean hasB68Check = false;

            // Same prefix test as ProcessDalvitiaBt650; names shorter than three characters would
            // make Substring throw.
            foreach (Ingredient fc in this.Colorants)
            {
                string prefix = fc.Name.Substring(0, 3);
                if (string.Compare(prefix, "B68", true) == 0 || string.Compare(prefix, "B69", true) == 0)
                {
                    hasB68Check = true;
                    break;
                }
            }

            // Partial Outcomes Uncorrectable
            if ((hasB68Check && entryB603 != null) || (hasB68Check && entryB604 != null) || (entryB603 != null && entryB604 != null))
            {
                // Effect toners with B603 or B604, or B603 with B604, cannot be corrected; only a
                // warning is logged and nothing changes.
                LogNet.Warn("Formula is Uncorrectable");
            }
            // First decide if SOLID (no effect toners) or has EFFECT (effect toners present)
            else if (!hasB68Check)
            {
                LogNet.Info("IsSolid");
                // Solid formula: B604 at 23% when B610 is at least half the poured weight
                // excluding B609, otherwise B603 at 23%.
                double tonerPercent = GetTonerPercent("B610", nonColorants.ToArray());
                LogNet.Info("TonerB610 Percentage={0}", tonerPercent);
                if (tonerPercent >= 0.5)
                {
                    String[] weightNames = new String[] { "B604" };
                    double[] weightValues = new double[] { 0.23 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix, skipColorants);
                }
                else
                {
                    String[] weightNames = new String[] { "B603" };
                    double[] weightValues = new double[] { 0.23 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix, skipColorants);
                }
            }
            else
            {
                LogNet.Info("HasEffect");
                FormulaColorant entryEffectA = ColorantPresent("B681B", this.Colorants);
                FormulaColorant entryEffectB = ColorantPresent("B681D", this.Colorants);
                FormulaColorant entryEffectC = ColorantPresent("B681E", this.Colorants);

                // Effect formula: B602 at 50%, or B602 at 41.67% and EXR at 16.67% when a B681B,
                // B681D or B681E toner is present.
                if (entryEffectA == null && entryEffectB == null && entryEffectC == null)
                {
                    String[] weightNames = new String[] { "B602" };
                    double[] weightValues = new double[] { 0.5 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix, skipColorants);
                }
                else
                {
                    String[] weightNames = new String[] { "B602", "EXR" };
                    double[] weightValues = new double[] { 0.4167, 0.1667 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix, skipColorants);
                }
            }
            LogDebugColorants();
        }

        private void ProcessDalvitiaBt650Topcoat352(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDalvitiaBt650Topcoat352");

            FormulaColorant entryB352S = ColorantPresent("B352S", this.Colorants);
            FormulaColorant factoryPackBinderEntry = ColorantPresent("B650M", this.Colorants);
            FormulaColorant b610Entry = ColorantPresent("B610", this.Colorants);
            FormulaColorant b649Entry = ColorantPresent("B649", this.Colorants);


            // WeightPct here is on the 0–100 scale, while AdjustAddColorants takes fractions of 1.
            if (entryB352S != null)
            {
                String[] weightNames = new String[] { "B352S" };
                double[] weightValues = new double[] { 0.3 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
            else if (factoryPackBinderEntry != null)
            {
                // B650M without B610 or B649 must lie between 40 and 60; a value outside is moved
                // to the nearer bound.
                if (b610Entry == null && b649Entry == null)
                {
                    // Test 20-40
                    if (factoryPackBinderEntry.WeightPct < 40)
                    {
                        String[] weightNames = new String[] { "B650M" };
                        double[] weightValues = new double[] { 0.4 };
                        AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                    }
                    // Test 60-100
                    else if (factoryPackBinderEntry.WeightPct > 60)
                    {
                        String[] weightNames = new String[] { "B650M" };
                        double[] weightValues = new double[] { 0.6 };
                        AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                    }
                }
                else
                {
                    // With B610 or B649 their summed WeightPct picks the band: at 80 or more B650M
                    // must be 20–40; at 20 or less it is set to 40; otherwise it is pulled to 60
                    // when above 60 or 30 when below 30.
                    double b610FamiliesSum = 0;
                    if (b610Entry != null) b610FamiliesSum += b610Entry.WeightPct;
                    if (b649Entry != null) b610FamiliesSum += b649Entry.WeightPct;

                    // B610 / B649 is 80 - 100%
                    if (b610FamiliesSum >= 80)
                    {
                        // Test 0-20
                        if (factoryPackBinderEntry.WeightPct < 20)
                        {
                            String[] weightNames = new String[] { "B650M" };
                            double[] weightValues = new double[] { 0.2 };
                            AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                        }
                        // Test 40-100
                        else if (factoryPackBinderEntry.WeightPct > 40)
                        {
                            String[] weightNames = new String[] { "B650M" };
                            double[] weightValues = new double[] { 0.4 };
                            AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                        }
                    }
                    else
                    {
                        // Test 20 - 40 
                        if (b610FamiliesSum <= 20)
                        {
                            String[] weightNames = new String[] { "B650M" };
                            double[] weightValues = new double[] { 0.4 };
                            AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                        }
                        // Test 60-100
                        else if (factoryPackBinderEntry.WeightPct > 60)
                        {
                            String[] weightNames = new String[] { "B650M" };
                            double[] weightValues = new double[] { 0.6 };
                            AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                        }
                        // Test 20 - 30 
                        else if (factoryPackBinderEntry.WeightPct < 30)
                        {
                            String[] weightNames = new String[] { "B650M" };
                            double[] weightValues = new double[] { 0.3 };
                            AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                        }
                    }

                }

            }
            else
            {
                // Neither B352S nor B650M present: B352S is added at 30%.
                String[] weightNames = new String[] { "B352S" };
                double[] weightValues = new double[] { 0.3 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
        }

        private void ProcessCalmeFenSystem200(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessCalmeFenSystem200");

            // c200 is fetched from the family list and added when the formula does not have it.
            FormulaColorant c200Entry = this.ColorantPresent("c200", this.Colorants);
            if (c200Entry == null)
            {
                c200Entry = this.ColorantPresent("c200", productFamilyColorants);
                this.Colorants.Add(c200Entry);
            }

            // c200's share is G over the other colorants' grams plus G, where G is GramsFromLiters
            // of 2.41 times their LitersActual. If G came to 2410 g with 1200 g of other
            // colorants, the share would be 2410/3610, about 0.667.
            double mixOfOtherColorantLS = this.Colorants.LitersActual() - c200Entry.LitersActual();
            double mixOfOtherColorantLB = 2.41 * mixOfOtherColorantLS;
            double mixOfOtherColorantGL = c200Entry.GramsFromLiters(mixOfOtherColorantLB);
            double totalLitersMixGrams = (this.Colorants.ActualGrams() - c200Entry.ActualGrams) + mixOfOtherColorantGL;

            double adjustedActual600Amount = mixOfOtherColorantGL / totalLitersMixGrams;
            // SetBinderPercent then sets c200 to that share and the rest to its complement.
            this.SetBinderPercent(adjustedActual600Amount, c200Entry, null);
        }

        private void ProcessCalmeFen28System(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessCalmeFen28System");

            FormulaColorant c28Entry = this.ColorantPresent("c28", this.Colorants);
            if (c28Entry == null)
            {
                c28Entry = this.ColorantPresent("c28", productFamilyColorants);
                this.Colorants.Add(c28Entry);
            }

            FormulaColorant t628Entry = this.ColorantPresent("t628", this.Colorants);
            if (t628Entry == null)
            {
                t628Entry = this.ColorantPresent("t628", productFamilyColorants);
                this.Colorants.Add(t628Entry);
            }

            // The volume of colorants other than c28 and t628 sets both binders: 1.4172 times it
            // for c28 and 0.25432 times it for t628, each turned into grams by that entry's
            // GramsFromLiters.
            double mixOfOtherColorantLS = this.Colorants.LitersActual()
               - c28Entry.LitersActual() - t628Entry.LitersActual();

            double mixOfOtherColorantLSOf28 = 1.4172 * mixOfOtherColorantLS;
            double mixOfOtherColorantLSOfPerforma628 = 0.25432 * mixOfOtherColorantLS;

            double mixOfOtherColorantGLOfPerforma628 =
                t628Entry.GramsFromLiters(mixOfOtherColorantLSOfPerforma628);

            double mixOfOtherColorantGLOf28 =
                c28Entry.GramsFromLiters(mixOfOtherColorantLSOf28);

            double totalLitersMix =
                this.Colorants.ActualGrams() - c28Entry.ActualGrams - t628Entry.ActualGrams +
                mixOfOtherColorantGLOfPerforma628 + mixOfOtherColorantGLOf28;

            double adjustedGallons28 = mixOfOtherColorantGLOfPerforma628 / totalLitersMix;
            double adjustedGallonsPerforma628 = mixOfOtherColorantGLOf28 / totalLitersMix;

            // t628Entry gets the share built from the t628 grams and c28Entry the share built from
            // the c28 grams, both as percent.
            t628Entry.WeightPct = adjustedGallons28 * 100;
            c28Entry.WeightPct = adjustedGallonsPerforma628 * 100;

            double lastBinderPercent = 1.0 - (adjustedGallons28 + adjustedGallonsPerforma628);
            // The other colorants are scaled to the remainder, leaving both binders as set.
            this.SetColorantPercent(lastBinderPercent, t628Entry, c28Entry, null, false);
        }
        private void ProcessCalmeFen35System(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessCalmeFen35System");

            FormulaColorant c35Entry = this.ColorantPresent("c35", this.Colorants);
            FormulaColorant r200Entry = this.ColorantPresent("r200", this.Colorants);
            // Any c35 or r200 already in the formula is removed so the sums below cover the other
            // colorants only; fresh entries come from the family list.
            if (c35Entry != null) this.Colorants.Remove(c35Entry);
            if (r200Entry != null) this.Colorants.Remove(r200Entry);


            c35Entry = this.ColorantPresent("c35", productFamilyColorants);
            r200Entry = this.ColorantPresent("r200", productFamilyColorants);

            double mixOfOtherColorant = this.Colorants.ActualGrams();      // mixOfOtherColorant = Mix of Other Colorants (g)
            double mixOfOtherColorantLI = this.Colorants.LitersActual();   // mixOfOtherColorantLI = Mix of Other Colorants (LI)
            double mixOfOtherColorantVoc = this.Colorants.VocEmissions();  // mixOfOtherColorantVoc = Mix of Other Colorants VOC Emissions

            // c35 volume is 1.143 times the other colorants' liters, and its VOC is that volume
            // times VOCTotal.
            double c35LIOfC50basedOnGI = mixOfOtherColorantLI * 1.143;
            double c35IncomingGrams = c35Entry.GramsFromLiters(c35LIOfC50basedOnGI);
            double c35BeingMixedVoc = c35LIOfC50basedOnGI * c35Entry.VOCTotal;

            double adjustedActualTP200Amount = 0;
            // If VOC per liter is under 447, c35SG liters of c35 are moved to r200 so the average
            // reaches 447: the VOC gap over the difference of the two VOCTotal values, 0 when they
            // are equal.
            if ((c35BeingMixedVoc + mixOfOtherColorantVoc) / (c35LIOfC50basedOnGI + mixOfOtherColorantLI) < 447)
            {
                c35BeingMixedVoc = 447 * (c35LIOfC50basedOnGI + mixOfOtherColorantLI) - mixOfOtherColorantVoc;

                double c35SG = c35Entry.VOCTotal == r200Entry.VOCTotal ?
                    0 : (c35BeingMixedVoc - c35Entry.VOCTotal * c35LIOfC50basedOnGI) / (r200Entry.VOCTotal - c35Entry.VOCTotal);

                adjustedActualTP200Amount = r200Entry.GramsFromLiters(c35SG);
                // r200 is used only above 17.6 g; then c35 and r200 split as fractions of their
                // combined grams, else c35 alone. The fractions need not total 100, since
                // SetColorantPercent rescales the pair proportionally.
                if (adjustedActualTP200Amount > 17.6) /*17.6 = 0.05lb* 453.28 */
                {
                    c35IncomingGrams = c35Entry.GramsFromLiters(c35LIOfC50basedOnGI - c35SG);
                    c35Entry.WeightPct = c35IncomingGrams / (c35IncomingGrams + adjustedActualTP200Amount);
                    r200Entry.WeightPct = adjustedActualTP200Amount / (c35IncomingGrams + adjustedActualTP200Amount);
                    this.Colorants.Add(c35Entry);
                    this.Colorants.Add(r200Entry);
                }
                else
                {
                    c35Entry.WeightPct = 100;
                    this.Colorants.Add(c35Entry);
                }
            }
            else
            {
                c35Entry.WeightPct = 100;
                this.Colorants.Add(c35Entry);
            }

            // Binder share of total grams: c35 and r200 grams over themselves plus the other
            // colorants' grams.
            double fullCBitGrams = (c35IncomingGrams + adjustedActualTP200Amount)
                / (c35IncomingGrams + adjustedActualTP200Amount + mixOfOtherColorant);
            this.SetBinderPercent(fullCBitGrams, c35Entry, r200Entry);
        }

        private void ProcessCalmeFen38System(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessCalmeFen38System");

            // Same calculation as ProcessCalmeFenSystem200 with c38 as binder, held in c28Entry,
            // and the 2.41 factor named rf.
            FormulaColorant c28Entry = this.ColorantPresent("c38", this.Colorants);
            if (c28Entry == null)
            {
                c28Entry = this.ColorantPresent("c38", productFamilyColorants);
                this.Colorants.Add(c28Entry);
            }

            double mixOfOtherColorantLB = this.Colorants.LitersActual() - c28Entry.LitersActual();
            double rf = 2.41;
            double mixOfOtherColorantLS = rf * mixOfOtherColorantLB;
            double mixOfOtherColorantGL = c28Entry.GramsFromLiters(mixOfOtherColorantLS);
            double totalLitersMixGrams = (this.Colorants.ActualGrams() - c28Entry.ActualGrams) + mixOfOtherColorantGL;

            double adjustedActual600Amount = mixOfOtherColorantGL / totalLitersMixGrams;
            this.SetBinderPercent(adjustedActual600Amount, c28Entry, null);
        }

        private void ProcessCalmeFenPolybase(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessCalmeFenPolybase");

            // Metallic share of poured color excluding binders; above 0.2 selects c600, otherwise
            // c650, and exactly 0.2 counts as low.
            double TT779MetallicWeightPercent = MetallicWeightPercent();
            FormulaColorant c600Entry = this.ColorantPresent("c600", this.Colorants);
            FormulaColorant c650Entry = this.ColorantPresent("c650", this.Colorants);

            List<string> metallicList = new List<string>();
            foreach (FormulaColorant fc in productFamilyColorants)
            {
                if (fc.ColorantType == "Metallic")
                    metallicList.Add(fc.Name);
            }


            // The rule stops when c600 is present with a share below 0.2, or c650 is present with
            // a share above 0.2.
            if (c600Entry != null && TT779MetallicWeightPercent < 0.2)
            {
                return;
            }
            else if (c650Entry != null && TT779MetallicWeightPercent > 0.2)
            {
                return;
            }
            else
            {
                FormulaColorant binderEntry;
                if (TT779MetallicWeightPercent > 0.2)
                {
                    if (c600Entry == null)
                    {
                        c600Entry = this.ColorantPresent("c600", productFamilyColorants);
                        this.Colorants.Add(c600Entry);
                    }
                    binderEntry = c600Entry;
                }
                else
                {
                    if (c650Entry == null)
                    {
                        c650Entry = this.ColorantPresent("c650", productFamilyColorants);
                        this.Colorants.Add(c650Entry);
                    }
                    binderEntry = c650Entry;
                }

                // The binder's volume is 3 times the other colorants' liters, converted to grams
                // with its GramsFromLiters and turned into a share of the new total.
                double intendedMLs = this.Colorants.LitersActual() - binderEntry.LitersActual();
                double intendedGalsA = 3 * intendedMLs;
                double intendedGalsB = binderEntry.GramsFromLiters(intendedGalsA);

                double adjustedAmount1 = intendedGalsB / (this.Colorants.ActualGrams() - binderEntry.ActualGrams + intendedGalsB);
                this.SetBinderPercent(adjustedAmount1, binderEntry, null);
            }
        }

        private void ProcessCalmeFenPolybasePlus(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessCalmeFenPolybasePlus");

            double TT779MetallicWeightPercent = MetallicWeightPercent();
            FormulaColorant c600Entry = this.ColorantPresent("c600", this.Colorants);
            FormulaColorant c650Entry = this.ColorantPresent("c650", this.Colorants);

            // Same stop conditions and binder choice as ProcessCalmeFenPolybase.
            if (c600Entry != null && TT779MetallicWeightPercent < 0.2)
            {
                return;
            }
            else if (c650Entry != null && TT779MetallicWeightPercent > 0.2)
            {
                return;
            }
            else
            {
                FormulaColorant binderEntry;
                if (TT779MetallicWeightPercent > 0.2)
                {
                    if (c600Entry == null)
                    {
                        c600Entry = this.ColorantPresent("c600", productFamilyColorants);
                        this.Colorants.Add(c600Entry);
                    }
                    binderEntry = c600Entry;
                }
                else
                {
                    if (c650Entry == null)
                    {
                        c650Entry = this.ColorantPresent("c650", productFamilyColorants);
                        this.Colorants.Add(c650Entry);
                    }
                    binderEntry = c650Entry;
                }

                double intendedMLs = this.Colorants.LitersActual() - binderEntry.LitersActual();
                // Same rule as ProcessCalmeFenPolybase with 2.33 times the volume instead of 3.
                double intendedGalsA = 2.33 * intendedMLs;
                double intendedGalsB = binderEntry.GramsFromLiters(intendedGalsA);

                double adjustedAmount1 = intendedGalsB / (this.Colorants.ActualGrams() - binderEntry.ActualGrams + intendedGalsB);
                this.SetBinderPercent(adjustedAmount1, binderEntry, null);
            }
        }

        private void ProcessMasonQdp1K(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessMasonQdp1K");

            // 1K2016 is fixed at 5% of the mix: its WeightPct is set to 5 and every other colorant
            // is scaled to 95.
            FormulaColorant f1K2016Entry = this.ColorantPresent("1K2016", this.Colorants);
            if (f1K2016Entry == null)
            {
                f1K2016Entry = this.ColorantPresent("1K2016", productFamilyColorants);
                this.Colorants.Add(f1K2016Entry);
            }

            FormulaColorant fC10Entry = this.ColorantPresent("1KQDP", this.Colorants);
            FormulaColorant fC50Entry = this.ColorantPresent("1KMAT", this.Colorants);
            f1K2016Entry.WeightPct = 5.0;
            this.SetColorantPercent(0.95, f1K2016Entry, null, null, false);
            // The 1KQDP and 1KMAT shares are read after that scaling, as fractions of 1.
            double c10WeightPct = (fC10Entry == null) ? 0 : fC10Entry.WeightPct / 100;
            double c50WeightPct = (fC50Entry == null) ? 0 : fC50Entry.WeightPct / 100;

            // Processing the combination: qd-cbsl-10 AND qd-cbsl-50 only
            if (fC50Entry == null || c50WeightPct == 0)
            {
                // if fC50Entry != null && c50WeightPct == 0 then remove weight from formula;
                if (fC50Entry != null) this.Colorants.Remove(fC50Entry);

                // Without usable 1KMAT, 1KQDP is set to 40 and the colorants other than 1K2016 and
                // 1KQDP to 55, so the three parts total 100.
                if (fC10Entry == null)
                {
                    fC10Entry = this.ColorantPresent("1KQDP", productFamilyColorants);
                    this.Colorants.Add(fC10Entry);
                }
                fC10Entry.WeightPct = 40.0;
                this.SetColorantPercent(0.55, f1K2016Entry, fC10Entry, null, false);
            }
            else // Processing the Groups that have more than just the qdp-1k and qdp-1kmat
            {
                // 1KQDP plus 1KMAT under 40%: bj33Entry is the 1KQDP grams to add so the two reach
                // 40/55 of the others. Example: 55 g of others, 10 g 1KMAT and no 1KQDP give
                // 55×0.4/0.55−10 = 30 g.
                if ((c10WeightPct + c50WeightPct) < 0.4)
                {
                    if (fC10Entry == null)
                    {
                        fC10Entry = this.ColorantPresent("1KQDP", productFamilyColorants);
                        this.Colorants.Add(fC10Entry);
                    }

                    double bj33Entry = ((this.Colorants.ActualGrams()
                                       - fC50Entry.ActualGrams
                                       - fC10Entry.ActualGrams
                                       - f1K2016Entry.ActualGrams) * 0.4 / 0.55) - fC50Entry.ActualGrams - fC10Entry.ActualGrams;

                    // The 1KQDP and 1KMAT shares are then scaled to the 95 left after 1K2016, and
                    // the remaining colorants to 55.
                    fC10Entry.WeightPct = 95 * (fC10Entry.ActualGrams + bj33Entry) /
                        (this.Colorants.ActualGrams() - f1K2016Entry.ActualGrams + bj33Entry);
                    fC50Entry.WeightPct = 95 * fC50Entry.ActualGrams / (this.Colorants.ActualGrams() - f1K2016Entry.ActualGrams + bj33Entry);

                    this.SetColorantPercent(0.55, f1K2016Entry, fC10Entry, fC50Entry, false);
                }
                else if (c10WeightPct > 0.4)
                {
                    // 1KQDP alone above 40% is cut back to 40; a combined share of 40% or more
                    // with 1KQDP at or below 40% is left alone.
                    if (fC10Entry != null)
                    {
                        fC10Entry.WeightPct = 40d;
                        this.SetColorantPercent(0.55, f1K2016Entry, fC10Entry, null, false);
                    }
                }
            }
        }

        private void ProcessMasonQdp1Kp(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessMasonQdp1Kp");

            // Same rule as ProcessMasonQdp1K with PTYPE in place of 1KQDP, 1K2016 at 3%, and the
            // 40/55 split changed to 39/58.
            FormulaColorant f1K2016Entry = this.ColorantPresent("1K2016", this.Colorants);
            if (f1K2016Entry == null)
            {
                f1K2016Entry = this.ColorantPresent("1K2016", productFamilyColorants);
                this.Colorants.Add(f1K2016Entry);
            }

            FormulaColorant f2025Entry = this.ColorantPresent("PTYPE", this.Colorants);
            FormulaColorant fC50Entry = this.ColorantPresent("1KMAT", this.Colorants);
            f1K2016Entry.WeightPct = 3.0;
            this.SetColorantPercent(0.97, f1K2016Entry, null, null, false);
            double c10WeightPct = (f2025Entry == null) ? 0 : f2025Entry.WeightPct / 100;
            double c50WeightPct = (fC50Entry == null) ? 0 : fC50Entry.WeightPct / 100;

            // Processing the combination: bj-bsl-10 AND bj-bsl-50 only
            if (fC50Entry == null || c50WeightPct == 0)
            {
                // if fC50Entry != null && c50WeightPct == 0 then remove weight from formula;
                if (fC50Entry != null) this.Colorants.Remove(fC50Entry);
                if (f2025Entry == null)
                {
                    f2025Entry = this.ColorantPresent("PTYPE", productFamilyColorants);
                    this.Colorants.Add(f2025Entry);
                }

                f2025Entry.WeightPct = 39.0;
                this.SetColorantPercent(0.58, f1K2016Entry, f2025Entry, null, false);
            }
            else // Processing the Groups that have more than just the bj-bsl-60 and bj-bsl-50
            {
                if ((c10WeightPct + c50WeightPct) < 0.39)
                {
                    if (f2025Entry == null)
                    {
                        f2025Entry = this.ColorantPresent("PTYPE", productFamilyColorants);
                        this.Colorants.Add(f2025Entry);
                    }

                    double bj33Entry = ((this.Colorants.ActualGrams()
                                       - fC50Entry.ActualGrams
                                       - f2025Entry.ActualGrams
                                       - f1K2016Entry.ActualGrams) * 0.39 / 0.58) - fC50Entry.ActualGrams - f2025Entry.ActualGrams;

                    f2025Entry.WeightPct = 97 * (f2025Entry.ActualGrams + bj33Entry) /
                        (this.Colorants.ActualGrams() - f1K2016Entry.ActualGrams + bj33Entry);
                    fC50Entry.WeightPct = 97 * fC50Entry.ActualGrams / (this.Colorants.ActualGrams() - f1K2016Entry.ActualGrams + bj33Entry);
                    this.SetColorantPercent(0.58, f1K2016Entry, f2025Entry, fC50Entry, false);
                }
                else if (c10WeightPct > 0.39)
                {
                    if (f2025Entry != null)
                    {
                        f2025Entry.WeightPct = 39d;
                        this.SetColorantPercent(0.58, f1K2016Entry, f2025Entry, null, false);
                    }
                }
            }
        }

        private void ProcessMasonSuperThaneS2000(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessMasonSuperThaneS2000");

            // p1 is the poured share of 26, 27 and 28; tempo is that share measured without s2000,
            // so 0.2 with s2000 at 0.2 gives 0.25.
            double p1 = TonerPercentOfTotal("26", this.Colorants) +
                        TonerPercentOfTotal("27", this.Colorants) +
                        TonerPercentOfTotal("28", this.Colorants);

            double pS2000 = TonerPercentOfTotal("s2000", this.Colorants);
            double p2 = TonerPercentOfTotal("2kmat", this.Colorants);
            FormulaColorant entryS2000 = this.ColorantPresent("s2000", this.Colorants);
            FormulaColorant entry2kmat = this.ColorantPresent("2kmat", this.Colorants);

            double tempo = p1 / (1 - pS2000);
            double pG04 = tempo * 0.65;
            double pG40 = tempo * 0.5;

            // Without 2kmat, s2000 is set to 35% when the pG04 or pG40 test passes; p1 of exactly
            // 0.1 passes neither.
            if ((((p1 > 0.1) && (pG04 > 0.1)) && (entry2kmat == null)) || (((p1 < 0.1) && (pG40 > 0.1)) && (entry2kmat == null)))
            {
                if (entryS2000 == null)
                {
                    entryS2000 = this.ColorantPresent("s2000", productFamilyColorants);
                    this.Colorants.Add(entryS2000);
                }
                this.SetBinderPercent(0.35, entryS2000, null);
            }
            else
            {
                // With 2kmat: a combined share under 50% sets s2000 and 2kmat from actual grams
                // plus add and scales the rest to 50%; s2000 over 50% is brought to 50%; otherwise
                // nothing changes.
                if (entry2kmat != null)
                {
                    if ((p2 + pS2000) < 0.5)
                    {
                        if (entryS2000 == null)
                        {
                            entryS2000 = this.ColorantPresent("s2000", productFamilyColorants);
                            this.Colorants.Add(entryS2000);
                        }

                        double add = (this.Colorants.ActualGrams()
                                           - entry2kmat.ActualGrams
                                           - entryS2000.ActualGrams
                                           - entry2kmat.ActualGrams
                                           - entryS2000.ActualGrams);

                        entryS2000.WeightPct = 100 * (entryS2000.ActualGrams + add) /
                            (this.Colorants.ActualGrams() + add);
                        entry2kmat.WeightPct = 100 * entry2kmat.ActualGrams / (this.Colorants.ActualGrams() + add);
                        this.SetColorantPercent(0.5, entryS2000, entry2kmat, null, false);
                    }
                    else if (pS2000 > 0.5)
                    {
                        // The first call sets s2000 to 50; the second scales every other colorant
                        // to 50.
                        this.SetColorantPercent(0.5, entryS2000, null, null, true);
                        this.SetColorantPercent(0.5, entryS2000, null, null, false);
                    }
                }
                else
                {
                    // No 2kmat and neither test passed: s2000 at 50%.
                    if (entryS2000 == null)
                    {
                        entryS2000 = this.ColorantPresent("s2000", productFamilyColorants);
                        this.Colorants.Add(entryS2000);
                    }
                    this.SetBinderPercent(0.5, entryS2000, null);
                }
            }

        }

        private void ProcessMasonSuperThaneS1050(FormulaColorantList productFamilyColorants)
        {
            // Only writes a log line; no colorant is changed.
            LogNet.Info("ProcessMasonSuperThaneS1050");
        }

        private void ProcessMasonSuperThaneS80(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessMasonSuperThaneS80");

            // Same structure as ProcessMasonSuperThaneS2000 with S80: factors 0.6 and 0.4, S80 at
            // 40% when the tests pass, a 60% threshold with 2kmat, and 60% as the fallback.
            double p1 = TonerPercentOfTotal("26", this.Colorants) +
                        TonerPercentOfTotal("27", this.Colorants) +
                        TonerPercentOfTotal("28", this.Colorants);

            double p4 = TonerPercentOfTotal("S80", this.Colorants);
            double p2 = TonerPercentOfTotal("2kmat", this.Colorants);
            FormulaColorant entryS80 = this.ColorantPresent("S80", this.Colorants);
            FormulaColorant entry2kmat = this.ColorantPresent("2kmat", this.Colorants);

            double tempo = p1 / (1 - p4);
            double pG04 = tempo * 0.6;
            double pG40 = tempo * 0.4;

            if ((((p1 > 0.1) && (pG04 > 0.1)) && (entry2kmat == null)) || (((p1 < 0.1) && (pG40 > 0.1)) && (entry2kmat == null)))
            {
                if (entryS80 == null)
                {
                    entryS80 = this.ColorantPresent("S80", productFamilyColorants);
                    this.Colorants.Add(entryS80);
                }
                this.SetBinderPercent(0.4, entryS80, null);
            }
            else
            {
                if (entry2kmat != null)
                {
                    if ((p2 + p4) < 0.6)
                    {
                        if (entryS80 == null)
                        {
                            entryS80 = this.ColorantPresent("S80", productFamilyColorants);
                            this.Colorants.Add(entryS80);
                        }

                        double add = ((this.Colorants.ActualGrams()
                                           - entry2kmat.ActualGrams
                                           - entryS80.ActualGrams) * 0.6 / 0.4) - entry2kmat.ActualGrams - entryS80.ActualGrams;

                        entryS80.WeightPct = 100 * (entryS80.ActualGrams + add) /
                            (this.Colorants.ActualGrams() + add);
                        entry2kmat.WeightPct = 100 * entry2kmat.ActualGrams / (this.Colorants.ActualGrams() + add);
                        this.SetColorantPercent(0.4, entryS80, entry2kmat, null, false);
                    }
                    else if (p4 > 0.6)
                    {
                        // S80 above 60%: S80 is set to 60 and the others scaled to 40.
                        this.SetColorantPercent(0.6, entryS80, null, null, true);
                        this.SetColorantPercent(0.4, entryS80, null, null, false);
                    }
                }
                else
                {
                    if (entryS80 == null)
                    {
                        entryS80 = this.ColorantPresent("S80", productFamilyColorants);
                        this.Colorants.Add(entryS80);
                    }
                    this.SetBinderPercent(0.6, entryS80, null);
                }
            }
        }

        private void ProcessSignFinishGgp(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessSignFinishGgp");

            //  For GGP, B81 needs to be 33% of the total present volume in the mix;
            //  when it is over, product material B05 is added to bring it back to 33%.

            FormulaColorant entryB81M = this.ColorantPresent("B81M", this.Colorants);
            FormulaColorant entryB81P = this.ColorantPresent("B81P", this.Colorants);
            FormulaColorant entryB81R = this.ColorantPresent("B81R", this.Colorants);
            FormulaColorant entryB05 = this.ColorantPresent("B05", this.Colorants);

            // Runs only when a B81 toner is present; the first matching combination of B81M, B81P
            // and B81R decides which shares are summed.
            if (entryB81M != null || entryB81P != null || entryB81R != null)
            {
                bool hasB81M = entryB81M != null;
                bool hasB81P = entryB81P != null;
                bool hasB81R = entryB81R != null;
                bool hasB05 = entryB05 != null;

                bool hasB81MHasB81PHasB81R = hasB81M && hasB81P && hasB81R;
                bool hasB81MHasB81P = hasB81M && hasB81P;
                bool hasB81MHasB81R = hasB81M && hasB81R;
                bool hasB81PHasB81R = hasB81P && hasB81R;

                bool needHasAddB05Autocorrect = false;     // we can distinguish when we need to add B05
                double haveToPerfectOverPourAmount = 0;

                if (hasB81MHasB81PHasB81R)
                {
                    if (TonerPercentOfTotal("b81m", this.Colorants) + TonerPercentOfTotal("b81p", this.Colorants) + TonerPercentOfTotal("b81r", this.Colorants) > 0.33)
                    {
                        haveToPerfectOverPourAmount = entryB81M.ActualGrams + entryB81P.ActualGrams + entryB81R.ActualGrams;
                        needHasAddB05Autocorrect = true;
                    }
                }
                else if (hasB81MHasB81P)
                {
                    if (TonerPercentOfTotal("b81m", this.Colorants) + TonerPercentOfTotal("b81p", this.Colorants) > 0.33)
                    {
                        haveToPerfectOverPourAmount = entryB81M.ActualGrams + entryB81P.ActualGrams;
                        needHasAddB05Autocorrect = true;
                    }
                }
                else if (hasB81MHasB81R)
                {
                    if (TonerPercentOfTotal("b81m", this.Colorants) + TonerPercentOfTotal("b81r", this.Colorants) > 0.33)
                    {
                        haveToPerfectOverPourAmount = entryB81M.ActualGrams + entryB81R.ActualGrams;
                        needHasAddB05Autocorrect = true;
                    }
                }
                else if (hasB81PHasB81R)
                {
                    if (TonerPercentOfTotal("b81p", this.Colorants) + TonerPercentOfTotal("b81r", this.Colorants) > 0.33)
                    {
                        haveToPerfectOverPourAmount = entryB81P.ActualGrams + entryB81R.ActualGrams;
                        needHasAddB05Autocorrect = true;
                    }
                }
                else if (hasB81M)
                {
                    if (TonerPercentOfTotal("b81m", this.Colorants) > 0.33)
                    {
                        haveToPerfectOverPourAmount = entryB81M.ActualGrams;
                        needHasAddB05Autocorrect = true;
                    }
                }
                else if (hasB81P)
                {
                    if (TonerPercentOfTotal("b81p", this.Colorants) > 0.33)
                    {
                        haveToPerfectOverPourAmount = entryB81P.ActualGrams;
                        needHasAddB05Autocorrect = true;
                    }
                }
                else if (hasB81R)
                {
                    if (TonerPercentOfTotal("b81r", this.Colorants) > 0.33)
                    {
                        haveToPerfectOverPourAmount = entryB81R.ActualGrams;
                        needHasAddB05Autocorrect = true;
                    }

                }

                // When the B81 toners exceed 33% of the poured weight, the mix is grown so they
                // become 33%: total is B81 grams over 0.33, and B05 gets the missing grams.
                // Example: 50 g of B81 in 100 g gives 151.5 g, so 51.5 g of B05, a share of 0.34.
                if (needHasAddB05Autocorrect)
                {
                    double presentMixVolume = 0;
                    foreach (FormulaColorant fc in this.Colorants)
                    {
                        // Only positive actual amounts count toward the present weight.
                        if (fc.ActualGrams > 0)
                            presentMixVolume += fc.ActualGrams;
                    }

                    double totalMixVolume = haveToPerfectOverPourAmount / 0.33;
                    if (hasB05)
                    {
                        //first we calculate the ratio
                        double autoUpgradePercent = ((entryB05.ActualGrams + (totalMixVolume - presentMixVolume)) / totalMixVolume);
                        // A B05 already poured adds its own grams to the target share.
                        this.SetBinderPercent(autoUpgradePercent, entryB05, null);

                    }
                    else
                    {
                        //first we calculate the ratio of old to new value
                        double autoUpgradePercent = ((totalMixVolume - presentMixVolume) / totalMixVolume);

                        // B05 comes from the family list when the formula lacks it.
                        entryB05 = this.ColorantPresent("B05", productFamilyColorants);
                        this.Colorants.Add(entryB05);
                        this.SetBinderPercent(autoUpgradePercent, entryB05, null);
                    }
                }
            }
        }

        private void ProcessSignFinishGgbc(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessSignFinishGgbc");

            //    ggb1101	ggb2101	ggb3101  100%	SignFinish Greenbase Command 10		
            //    ggb1902	ggb2902	ggb3902  90%	SignFinish Greenbase Command 90 Tint		
            //    ggb1912	ggb2912	ggb3912  100%	SignFinish Greenbase Command 91 Auto Upgrade Binder

            FormulaColorant entry10 = this.ColorantPresent("10", this.Colorants);
            FormulaColorant entry90 = this.ColorantPresent("90", this.Colorants);
            FormulaColorant entry91 = this.ColorantPresent("91", this.Colorants);
            bool has10 = entry10 != null;
            bool has90 = entry90 != null;
            bool has91 = entry91 != null;

            // Binders 90 and 91 are set to 33% together or singly; without them binder 10 is set
            // to, or added at, 46%.
            if (has90 && has91)
            {
                double percentage = TonerPercentOfTotal("90", this.Colorants) + TonerPercentOfTotal("91", this.Colorants);
                if (percentage > 0.33 || percentage < 0.46)
                {
                    this.SetBinderPercent(0.33, entry90, entry91);
                    return;
                }
            }
            else if (has90)
            {
                double percentage = TonerPercentOfTotal("90", this.Colorants);
                // The two-sided test fires for any share other than exactly 0.33.
                if (percentage > 0.33 || percentage < 0.33)
                {
                    this.SetBinderPercent(0.33, entry90, null);
                    return;
                }
            }
            else if (has91)
            {
                double percentage = TonerPercentOfTotal("91", this.Colorants);
                if (percentage > 0.33 || percentage < 0.33)
                {
                    this.SetBinderPercent(0.33, entry91, null);
                    return;
                }
            }
            else if (!has10)
            {
                // No 10, 90 or 91: binder 10 is added from the family list at 46%.
                entry10 = this.ColorantPresent("10", productFamilyColorants);
                this.Colorants.Add(entry10);
                this.SetBinderPercent(0.46, entry10, null);
            }
            else if (has10)
            {
                double percentage = TonerPercentOfTotal("10", this.Colorants);
                if (percentage > 0.46 || percentage < 0.46)
                {
                    this.SetBinderPercent(0.46, entry10, null);
                }
            }

        }

        private void ProcessSignFinishGbtr050(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessSignFinishGbtr050");

            // Which binders apply depends on whether the family list contains 50 and/or 050; both
            // may be set in one call.
            bool has050Two = this.ColorantPresent("50", productFamilyColorants) != null;
            bool has050 = this.ColorantPresent("050", productFamilyColorants) != null;
            FormulaColorant entry050Two = this.ColorantPresent("50", this.Colorants);
            FormulaColorant entry050 = this.ColorantPresent("050", this.Colorants);
            bool has050Two2 = entry050Two != null;
            bool has0502 = entry050 != null;

            // 50 is added or corrected to 75% unless its share is already exactly 0.75.
            if (has050Two)
            {
                if (has050Two2)
                {
                    double percentage = TonerPercentOfTotal("50", this.Colorants);
                    if (percentage > 0.75 || percentage < 0.75)
                    {
                        this.SetBinderPercent(0.75, entry050Two, null);
                    }
                }
                else if (!has050Two2)
                {
                    entry050Two = this.ColorantPresent("50", productFamilyColorants);
                    this.Colorants.Add(entry050Two);
                    this.SetBinderPercent(0.75, entry050Two, null);
                }

            }

            // 050 is handled the same way; adding it ends the method.
            if (has050)
            {
                if (!has0502)
                {
                    entry050 = this.ColorantPresent("050", productFamilyColorants);
                    this.Colorants.Add(entry050);
                    this.SetBinderPercent(0.75, entry050, null);
                    return;
                }
                else if (has0502)
                {
                    double percentage = TonerPercentOfTotal("050", this.Colorants);
                    if (percentage > 0.75 || percentage < 0.75)
                    {
                        this.SetBinderPercent(0.75, entry050, null);
                    }
                }
            }

        }

        private void ProcessGripGardEfxLv(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessGripGardEfxLv");

            // A texture binder, TexMed or TexFin, takes precedence and ends the rule.
            if (ProcessGripGardEfxLvBinders(productFamilyColorants, isMix)) return;

            String[] effectToners = new String[] { "B681D", "B681E", "B681M", "B681P", "B681R", "B681U" };
            // Any effect toner sends the formula to ProcessGripGardEfxLvEffectToners instead.
            if (effectToners.Any(s => ColorantPresent(s, Colorants) != null))
            {
                ProcessGripGardEfxLvEffectToners(productFamilyColorants, isMix);
                return;
            }

            // B60HG, B60SG and RedAct are left out of every sum, so they keep their shares while
            // the rest is rescaled.
            String[] skipInSum = new String[] { "B60HG", "B60SG", "RedAct" };
            RemoveColorant("B647");
            RemoveColorant("B663");
            // After B647 and B663 are removed, WeightPct is normalized so the non-skipped
            // colorants total 1; all thresholds below are therefore fractions.
            AdjustWeightPercent(1, isMix, skipInSum);
            FormulaColorant tonerB625 = ColorantPresent("B625", Colorants); //gold
            FormulaColorant tonerB622 = ColorantPresent("B622", Colorants); //copper
            FormulaColorant tonerB610 = ColorantPresent("B610", Colorants); //solids g.b.
            FormulaColorant tonerB644 = ColorantPresent("B644", Colorants); //solids g.b.
            FormulaColorant b60HG = ColorantPresent("B60HG", Colorants);
            FormulaColorant b60SG = ColorantPresent("B60SG", Colorants);

            double gold = tonerB625 == null ? 0 : tonerB625.WeightPct;
            double copper = tonerB622 == null ? 0 : tonerB622.WeightPct;
            double solidsb610 = tonerB610 == null ? 0 : tonerB610.WeightPct;
            double solidsb644 = tonerB644 == null ? 0 : tonerB644.WeightPct;
            double B60HG = b60HG == null ? 0 : b60HG.WeightPct;
            double B60SG = b60SG == null ? 0 : b60SG.WeightPct;
            // A formula of only the B60HG or B60SG binder is left alone.
            if (Colorants.Count == 1 && (B60HG > 0 || B60SG > 0))
            {
                return;
            }
            else if (B60SG > 0)
            {
                // With B60SG, gold or copper toners add RedAct at 5%, and the B610/B644 solids
                // decide whether B60HG joins at 10%; the 0.4 and 0.6 limits apply to the solids'
                // fractions.
                if ((gold > 0 || copper > 0) && solidsb610 < 0.4 && solidsb644 < 0.4 && (solidsb610 + solidsb644) < 0.6)
                {
                    LogNet.Info("Outcome 3");
                    AdjustAddColorants(new String[] { "B60SG", "RedAct" }, new double[] { 0.52, 0.05 }, productFamilyColorants, isMix, skipInSum);
                }
                else if (gold > 0 || copper > 0)
                {
                    LogNet.Info("Outcome 4");
                    AdjustAddColorants(new String[] { "B60SG", "B60HG", "RedAct" }, new double[] { 0.4, 0.1, 0.05 }, productFamilyColorants, isMix, skipInSum);
                }
                else if (solidsb610 < 0.4 && solidsb644 < 0.4 && (solidsb610 + solidsb644) < 0.6)
                {
                    LogNet.Info("Outcome 1");
                    AdjustAddColorants(new String[] { "B60SG" }, new double[] { 0.55 }, productFamilyColorants, isMix, skipInSum);
                }
                else
                {
                    LogNet.Info("Outcome 2");
                    AdjustAddColorants(new String[] { "B60SG", "B60HG" }, new double[] { 0.4, 0.1 }, productFamilyColorants, isMix, skipInSum);
                }
            }
            else
            {
                // Without B60SG, B60HG at or below 0.3 is set to 30%; above that, the rest is
                // fitted around B60HG at 30%.
                if (B60HG <= 0.3)
                {
                    LogNet.Info("Outcome 5");
                    AdjustAddColorants(new String[] { "B60HG" }, new double[] { 0.3 }, productFamilyColorants, isMix, skipInSum);
                }
                else
                {
                    LogNet.Info("Outcome 6");
                    AdjustAroundColorant("B60HG", 0.3, productFamilyColorants, isMix, skipInSum);
                }
            }
        }

        private void ProcessGripGardEfxLvEffectToners(
            FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessGripGardEfxLvEffectToners");

            String[] skipInSum = new String[] { "B60HG", "B60SG", "RedAct" };

            // In effect formulas the solid binders B610 and B644 are removed before normalizing.
            RemoveColorant("B610");
            RemoveColorant("B644");
            AdjustWeightPercent(1, isMix, skipInSum);

            FormulaColorant b625 = ColorantPresent("B625", Colorants);
            FormulaColorant b622 = ColorantPresent("B622", Colorants);
            FormulaColorant b647 = ColorantPresent("B647", Colorants);
            FormulaColorant b60HG = ColorantPresent("B60HG", Colorants);
            FormulaColorant b60SG = ColorantPresent("B60SG", Colorants);

            double gold = b625 == null ? 0 : b625.WeightPct;
            double copper = b622 == null ? 0 : b622.WeightPct;
            double silver = b647 == null ? 0 : b647.WeightPct;
            double B60SG = b60SG == null ? 0 : b60SG.WeightPct;
            double B60HG = b60HG == null ? 0 : b60HG.WeightPct;

            FormulaColorant[] fcColl = {ColorantPresent("B681D", Colorants),
			    ColorantPresent("B681E", Colorants), ColorantPresent("B681M", Colorants),
			    ColorantPresent("B681P", Colorants), ColorantPresent("B681R", Colorants),
			    ColorantPresent("B681U", Colorants)};
            // Combined fraction of the six effect toners after normalization; under 0.4 means
            // B60HG is not added.
            double totalEffectTonerWeightPct = fcColl.Where(ec => ec != null).Sum(ec => ec.WeightPct);
            LogNet.Info("TotalEffectTonersWeightPct={0}", totalEffectTonerWeightPct);

            if (Colorants.Count == 1 && (B60HG > 0 || B60SG > 0))
            {
                return;
            }
            
            // The B60SG path sets B60SG to 50%; metal toners add RedAct at 5%, and effect toners
            // at 0.4 or more add B60HG at 10%.
            if (B60SG > 0)
            {
                if ((gold > 0 || copper > 0 || silver > 0) && totalEffectTonerWeightPct < 0.4)
                {
                    LogNet.Info("Outcome 2");
                    AdjustAddColorants(new String[] { "RedAct", "B60SG" },
                        new double[] { 0.05, 0.5 },
                        productFamilyColorants, isMix, skipInSum);
                }
                else if (gold > 0 || copper > 0 || silver > 0)
                {
                    LogNet.Info("Outcome 3");
                    AdjustAddColorants(new String[] { "RedAct", "B60HG", "B60SG" },
                        new double[] { 0.05, 0.1, 0.5 },
                        productFamilyColorants, isMix, skipInSum);
                }
                else if (totalEffectTonerWeightPct < 0.4)
                {
                    LogNet.Info("Outcome 4");
                    AdjustAddColorants(new String[] { "B60SG" },
                        new double[] { 0.5 },
                        productFamilyColorants, isMix, skipInSum);
                }
                else
                {
                    LogNet.Info("Outcome 5");
                    AdjustAddColorants(new String[] { "B60HG", "B60SG" },
                        new double[] { 0.1, 0.5 },
                        productFamilyColorants, isMix, skipInSum);
                }
            }
            else
            {
                // Without B60SG, B60HG is set to 40% or, when already above 0.4, the rest is
                // fitted around it at 40%.
                if (B60HG <= 0.4)
                {
                    LogNet.Info("Outcome 6");
                    AdjustAddColorants(new String[] { "B60HG" },
                        new double[] { 0.4 },
                        productFamilyColorants, isMix, skipInSum);
                }
                else
                {
                    LogNet.Info("Outcome 7");
                    AdjustAroundColorant("B60HG", 0.4,
                        productFamilyColorants, isMix, skipInSum);
                }
            }


        }

        /// <summary>
        /// Returns true when TexMed or TexFin was set to 60%, telling the caller to stop; TexMed
        /// wins when both are present.
        /// </summary>
        private bool ProcessGripGardEfxLvBinders(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessGripGardEfxLvBinders");

            FormulaColorant texMed = ColorantPresent("TexMed", Colorants);
            FormulaColorant texFin = ColorantPresent("TexFin", Colorants);

            if (texMed != null)
            {
                String[] weightNames = new String[] { "TexMed" };
                double[] weightValues = new double[] { 0.6 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                return true;
            }
            else if (texFin != null)
            {
                String[] weightNames = new String[] { "TexFin" };
                double[] weightValues = new double[] { 0.6 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                return true;
            }

            return false;
        }

        private void ProcessSignFinishGbtrss(FormulaColorantList productFamilyColorants)
        {
            LogNet.Info("ProcessSignFinishGbtrss");

            FormulaColorant entry80 = this.ColorantPresent("80", this.Colorants);
            FormulaColorant entry83 = this.ColorantPresent("83", this.Colorants);
            FormulaColorant entry85 = this.ColorantPresent("85", this.Colorants);
            FormulaColorant entry90 = this.ColorantPresent("90", this.Colorants);
            FormulaColorant entry91 = this.ColorantPresent("91", this.Colorants);
            FormulaColorant entry95HG = this.ColorantPresent("95HG", this.Colorants);
            FormulaColorant entry95SG = this.ColorantPresent("95SG", this.Colorants);
            FormulaColorant entry95LG = this.ColorantPresent("95LG", this.Colorants);
            bool has80 = entry80 != null;
            bool has83 = entry83 != null;
            bool has85 = entry85 != null;
            bool has90 = entry90 != null;
            bool has91 = entry91 != null;
            bool has95HG = entry95HG != null;
            bool has95SG = entry95SG != null;
            bool has95LG = entry95LG != null;

            // Groups are checked in priority order: 80/83/85, then 95HG/95SG/95LG, then 90/91; the
            // first group with any toner present decides.
            if (new object[] { entry80, entry83, entry85 }.Any(v => v != null))
            {
                // Only the listed pairs are treated together, so 83 and 85 without 80 correct 83
                // alone and leave 85 unchanged.
                if (has80 && has83)
                {
                    this.SetTwoToners(new string[] { "80", "83" }, new FormulaColorant[] { entry80, entry83 }, 0.46);
                }
                else if (has80 && has85)
                {
                    this.SetTwoToners(new string[] { "80", "85" }, new FormulaColorant[] { entry80, entry85 }, 0.46);
                }
                else if (has80)
                {
                    this.SetOneToner("80", entry80, 0.46);
                }
                else if (has83)
                {
                    this.SetOneToner("83", entry83, 0.46);
                }
                else if (has85)
                {
                    this.SetOneToner("85", entry85, 0.46);
                }
            }
            else if (new object[] { entry95HG, entry95SG, entry95LG }.Any(v => v != null))
            {
                if (has95HG && has95SG)
                {
                    this.SetTwoToners(new string[] { "95HG", "95SG" }, new FormulaColorant[] { entry95HG, entry95SG }, 0.46);
                }
                else if (has95HG && has95LG)
                {
                    this.SetTwoToners(new string[] { "95HG", "95LG" }, new FormulaColorant[] { entry95HG, entry95LG }, 0.46);
                }
                else if (has95HG)
                {
                    this.SetOneToner("95HG", entry95HG, 0.46);
                }
                else if (has95SG)
                {
                    this.SetOneToner("95SG", entry95SG, 0.46);
                }
                else if (has95LG)
                {
                    this.SetOneToner("95LG", entry95LG, 0.46);
                }
            }
            else if (new object[] { entry90, entry91 }.Any(v => v != null))
            {
                // 90 and 91 target one third instead of 46%.
                if (has90 && has91)
                {
                    this.SetTwoToners(new string[] { "90", "91" }, new FormulaColorant[] { entry90, entry91 }, 0.3333);
                }
                else if (has90)
                {
                    this.SetOneToner("90", entry90, 0.3333);
                }
                else if (has91)
                {
                    this.SetOneToner("91", entry91, 0.3333);
                }
            }
            else
            {
                // No binder from any group: 95HG is added from the family list at 46%.
                entry95HG = this.ColorantPresent("95HG", productFamilyColorants);
                this.Colorants.Add(entry95HG);
                this.SetBinderPercent(0.46, entry95HG, null);
            }
        }

        private void ProcessUBaseBasecoatMm(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessUBaseBasecoatMm");

            // Ubase is added to bring the Mix to 50%
            String[] weightNames = new String[] { "UBASE" };
            double[] weightValues = new double[] { 0.5 };
            AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
        }

        private void DynacoatBasecoatPro(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("DynacoatBasecoatPro");

            // 4000 binder is added to bring the Mix to 30%
            String[] weightNames = new String[] { "4000" };
            double[] weightValues = new double[] { 0.3 };
            AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
        }

        /// <summary>
        /// When mixing the 2K Topcoat PRO formula, the 9000 binder is limited to 67% and
        /// the 9060 binder to 15% by weight.
        /// </summary>
        private void Dynacoat2KTopcoatPro(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("Dynacoat2KTopcoatPro");

            FormulaColorant entry9000 = this.ColorantPresent("9000", this.Colorants);
            FormulaColorant entry9060 = this.ColorantPresent("9060", this.Colorants);

            bool has9000 = entry9000 != null;
            bool has9060 = entry9060 != null;

            // At most one cap is applied per call: 9060 is checked only when 9000 is absent or
            // within its limit; both tests use the 0–100 WeightPct scale.
            if (has9000 && entry9000.WeightPct > 67)
            {
                String[] weightNames = new String[] { "9000" };
                double[] weightValues = new double[] { 0.67 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
            else if (has9060 && entry9060.WeightPct > 15)
            {
                String[] weightNames = new String[] { "9060" };
                double[] weightValues = new double[] { 0.15 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
        }

        private void ProcessDaltelorWbPlus(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDaltelorWbPlus");

            FormulaColorant entryW1801 = this.ColorantPresent("W1801", this.Colorants);
            FormulaColorant entryW1802 = this.ColorantPresent("W1802", this.Colorants);
            FormulaColorant entryW1803 = this.ColorantPresent("W1803", this.Colorants);
            FormulaColorant entryW1804 = this.ColorantPresent("W1804", this.Colorants);
            FormulaColorant entryW1805 = this.ColorantPresent("W1805", this.Colorants);
            FormulaColorant entryW1806 = this.ColorantPresent("W1806", this.Colorants);
            FormulaColorant entryW1841 = this.ColorantPresent("W1841", this.Colorants);

            // Metallic W18xx toners drive W1000: 4 times their grams, as a share of the mix grown
            // by that binder minus any W1000 already poured. Example: 10 g of W1801 in a 100 g mix
            // gives 40 g and 40/140, about 0.286.
            if (entryW1801 != null || entryW1802 != null || entryW1803 != null ||
                entryW1804 != null || entryW1805 != null || entryW1806 != null || entryW1841 != null)
            {
                FormulaColorant entryW1000 = this.ColorantPresent("W1000", this.Colorants);

                double w1801Amount = entryW1801 == null ? 0 : entryW1801.ActualGrams;
                double w1802Amount = entryW1802 == null ? 0 : entryW1802.ActualGrams;
                double w1803Amount = entryW1803 == null ? 0 : entryW1803.ActualGrams;
                double w1804Amount = entryW1804 == null ? 0 : entryW1804.ActualGrams;
                double w1805Amount = entryW1805 == null ? 0 : entryW1805.ActualGrams;
                double w1806Amount = entryW1806 == null ? 0 : entryW1806.ActualGrams;
                double w1841Amount = entryW1841 == null ? 0 : entryW1841.ActualGrams;
                double w1000Amount = entryW1000 == null ? 0 : entryW1000.ActualGrams;

                double binderAmount = (w1801Amount + w1802Amount + w1803Amount + w1804Amount + w1805Amount + w1806Amount + w1841Amount) * 4;

                double total = this.ActualWeightOfMix() + binderAmount - w1000Amount;
                double binderAmountPct = binderAmount / total;

                String[] weightNames = new String[] { "W1000" };
                double[] weightValues = new double[] { binderAmountPct };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);

                // The second call renormalizes everything, W1000 included, to 0.909 before W1002
                // is set to 9.1%, so W1000 ends near 0.286×0.909.
                weightNames = new String[] { "W1002" };
                weightValues = new double[] { 0.091 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
            else
            {
                // Without these toners only W1002 is set to 9.1%.
                String[] weightNames = new String[] { "W1002" };
                double[] weightValues = new double[] { 0.091 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
        }

        private void ProcessTallabexWb(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessTallabexWb");

            FormulaColorant entryW770M = this.ColorantPresent("W770M", this.Colorants);
            FormulaColorant entryW771M = this.ColorantPresent("W771M", this.Colorants);
            FormulaColorant entryW772M = this.ColorantPresent("W772M", this.Colorants);
            FormulaColorant entryW773M = this.ColorantPresent("W773M", this.Colorants);
            FormulaColorant entryW774M = this.ColorantPresent("W774M", this.Colorants);
            FormulaColorant entryW775M = this.ColorantPresent("W775M", this.Colorants);
            FormulaColorant entryW710M = this.ColorantPresent("W710M", this.Colorants);

            if (entryW770M != null || entryW771M != null || entryW772M != null ||
                entryW773M != null || entryW774M != null || entryW775M != null || entryW710M != null)
            {
                FormulaColorant entryW000 = this.ColorantPresent("W000", this.Colorants);

                // Same rule as ProcessDaltelorWbPlus for the W77xM toners with binders W000 and W002.
                double w1801Amount = entryW770M == null ? 0 : entryW770M.ActualGrams;
                double w1802Amount = entryW771M == null ? 0 : entryW771M.ActualGrams;
                double w1803Amount = entryW772M == null ? 0 : entryW772M.ActualGrams;
                double w1804Amount = entryW773M == null ? 0 : entryW773M.ActualGrams;
                double w1805Amount = entryW774M == null ? 0 : entryW774M.ActualGrams;
                double w1806Amount = entryW775M == null ? 0 : entryW775M.ActualGrams;
                double w1841Amount = entryW710M == null ? 0 : entryW710M.ActualGrams;
                double w1000Amount = entryW000 == null ? 0 : entryW000.ActualGrams;

                double binderAmount = (w1801Amount + w1802Amount + w1803Amount + w1804Amount + w1805Amount + w1806Amount + w1841Amount) * 4;

                double total = this.ActualWeightOfMix() + binderAmount - w1000Amount;
                double binderAmountPct = binderAmount / total;

                // W000 plays W1000's role and W002 plays W1002's.
                String[] weightNames = new String[] { "W000" };
                double[] weightValues = new double[] { binderAmountPct };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);

                weightNames = new String[] { "W002" };
                weightValues = new double[] { 0.091 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
            else
            {
                String[] weightNames = new String[] { "W002" };
                double[] weightValues = new double[] { 0.091 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
        }

        private void ProcessDaltelorTopcoatPro(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDaltelorTopcoatPro");

            // If T000 is present and greater than 67%, limit it to 67%;
            // else if T005 is present and greater than 15%, limit it to 15%.
            FormulaColorant entryT000 = this.ColorantPresent("T000", this.Colorants);
            FormulaColorant entryT005 = this.ColorantPresent("T005", this.Colorants);
            if (entryT000 != null)
            {
                if (entryT000.WeightPct > 67)
                {
                    String[] weightNames = new String[] { "T000" };
                    double[] weightValues = new double[] { 0.67 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
            }
            else if (entryT005 != null)
            {
                if (entryT005.WeightPct > 15)
                {
                    String[] weightNames = new String[] { "T005" };
                    double[] weightValues = new double[] { 0.15 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
            }

        }

        private void ProcessTallaBexcoatPro(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessTallaBexcoatPro");

            // 6000 is set to, or added at, 25% whatever the other colorants hold.
            String[] weightNames = new String[] { "6000" };
            double[] weightValues = new double[] { 0.25 };
            AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
        }

        private void ProcessDaltelorPuTopcoat2K(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDaltelorPuTopcoat2K");

            FormulaColorant entry9760 = this.ColorantPresent("9760", this.Colorants);
            // 9760 is capped at 79% only when present above that; it is not added when absent.
            if (entry9760 != null && entry9760.WeightPct > 79)
            {
                String[] weightNames = new String[] { "9760" };
                double[] weightValues = new double[] { 0.79 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
        }

        private void ProcessDalvitiaBtLv352TopcoatPremium(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDalvitiaBtLv352TopcoatPremium");

            FormulaColorant entryB60C = this.ColorantPresent("B60C", this.Colorants);
            FormulaColorant entryB60M = this.ColorantPresent("B60M", this.Colorants);
            FormulaColorant entryB60S = this.ColorantPresent("B60S", this.Colorants);
            FormulaColorant entryB650M = this.ColorantPresent("B650M", this.Colorants);
            // The first binder found among B60C, B60M and B60S is set to 60%; else B650M is kept
            // between 20 and 70, with the bounds themselves reset to 20 or 70; without any of
            // these, B352S is added at 30%.
            if (entryB60C != null)
            {
                String[] weightNames = new String[] { "B60C" };
                double[] weightValues = new double[] { 0.6 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
            else if (entryB60M != null)
            {
                String[] weightNames = new String[] { "B60M" };
                double[] weightValues = new double[] { 0.6 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
            else if (entryB60S != null)
            {
                String[] weightNames = new String[] { "B60S" };
                double[] weightValues = new double[] { 0.6 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
            else if (entryB650M != null)
            {
                if (entryB650M.WeightPct <= 20)
                {
                    String[] weightNames = new String[] { "B650M" };
                    double[] weightValues = new double[] { 0.2 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
                else if (entryB650M.WeightPct >= 70)
                {
                    String[] weightNames = new String[] { "B650M" };
                    double[] weightValues = new double[] { 0.7 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
            }
            else
            {
                String[] weightNames = new String[] { "B352S" };
                double[] weightValues = new double[] { 0.3 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
        }

        private void ProcessDalvitiaBt200TopcoatClassic(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDalvitiaBt200TopcoatClassic");

            FormulaColorant entryB60C = this.ColorantPresent("B60C", this.Colorants);
            FormulaColorant entryB60M = this.ColorantPresent("B60M", this.Colorants);
            FormulaColorant entryB60S = this.ColorantPresent("B60S", this.Colorants);
            FormulaColorant entryB650M = this.ColorantPresent("B650M", this.Colorants);
            // Same as ProcessDalvitiaBtLv352TopcoatPremium except that B200C at 50% is the
            // fallback binder.
            if (entryB60C != null)
            {
                String[] weightNames = new String[] { "B60C" };
                double[] weightValues = new double[] { 0.6 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
            else if (entryB60M != null)
            {
                String[] weightNames = new String[] { "B60M" };
                double[] weightValues = new double[] { 0.6 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
            else if (entryB60S != null)
            {
                String[] weightNames = new String[] { "B60S" };
                double[] weightValues = new double[] { 0.6 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
            else if (entryB650M != null)
            {
                if (entryB650M.WeightPct <= 20)
                {
                    String[] weightNames = new String[] { "B650M" };
                    double[] weightValues = new double[] { 0.2 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
                else if (entryB650M.WeightPct >= 70)
                {
                    String[] weightNames = new String[] { "B650M" };
                    double[] weightValues = new double[] { 0.7 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
            }
            else
            {
                String[] weightNames = new String[] { "B200C" };
                double[] weightValues = new double[] { 0.5 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
        }

        private void ProcessDalvitiaBtLv252TopcoatHighPressure(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDalvitiaBtLv252TopcoatHighPressure");

            FormulaColorant entryB650M = this.ColorantPresent("B650M", this.Colorants);
            // B650M is kept between 20 and 70 as in the premium rule; without it B252C is added at
            // 45%.
            if (entryB650M != null)
            {
                if (entryB650M.WeightPct <= 20)
                {
                    String[] weightNames = new String[] { "B650M" };
                    double[] weightValues = new double[] { 0.2 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
                else if (entryB650M.WeightPct >= 70)
                {
                    String[] weightNames = new String[] { "B650M" };
                    double[] weightValues = new double[] { 0.7 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
            }
            else
            {
                String[] weightNames = new String[] { "B252C" };
                double[] weightValues = new double[] { 0.45 };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
        }

        private void ProcessDalvitiaClassic(
            FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessProcessDalvitiaClassic");

            // B200C is set to, or added at, 50%.
            String[] weightNames = new String[] { "B200C" };
            double[] weightValues = new double[] { 0.5 };
            AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
        }

        private void ProcessTallabexMAXBC(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessTallabexMAXBC");

            // B000 is set to, or added at, 30%.
            String[] weightNames = new String[] { "B000" };
            double[] weightValues = new double[] { 0.3 };
            AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
        }

        private void ProcessDalvitiaBtLv650Topcoat2PkMm(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDalvitiaBtLv650Topcoat2PkMm");

            FormulaColorant entryTest1 = this.ColorantPresent("B610", this.Colorants);
            FormulaColorant entryTest2 = this.ColorantPresent("B681B", this.Colorants);
            FormulaColorant entryTest3 = this.ColorantPresent("B681D", this.Colorants);
            FormulaColorant entryTest4 = this.ColorantPresent("B681E", this.Colorants);
            FormulaColorant entryTest5 = this.ColorantPresent("B681M", this.Colorants);
            FormulaColorant entryTest6 = this.ColorantPresent("B681P", this.Colorants);
            FormulaColorant entryTest7 = this.ColorantPresent("B681R", this.Colorants);
            FormulaColorant entryTest8 = this.ColorantPresent("B681U", this.Colorants);
            FormulaColorant entryTest9 = this.ColorantPresent("B691M", this.Colorants);
            FormulaColorant entryTest10 = this.ColorantPresent("B692M", this.Colorants);
            FormulaColorant entryTest11 = this.ColorantPresent("B694M", this.Colorants);
            FormulaColorant entryTest12 = this.ColorantPresent("B695S", this.Colorants);
            FormulaColorant entryTest13 = this.ColorantPresent("B696R", this.Colorants);
            FormulaColorant entryTest14 = this.ColorantPresent("B697R", this.Colorants);

            // No effect toner from B681B/D/E/M/P/R/U or B69x: solid path, chosen by the B610
            // WeightPct against 38.5 on the 0–100 scale.
            if (entryTest2 == null && entryTest3 == null && entryTest4 == null &&
                entryTest5 == null && entryTest6 == null &&
                entryTest7 == null && entryTest8 == null && entryTest9 == null &&

                entryTest10 == null && entryTest11 == null && entryTest12 == null &&
                entryTest13 == null && entryTest14 == null)
            {

                if (entryTest1 == null || entryTest1.WeightPct < 38.5)
                {
                    // Competing binders are removed first, each removal renormalizing the rest to
                    // 100, before B603 at 19% and R2PK at 16% are added.
                    this.RemoveAndAdjustColorant("B602", isMix);
                    this.RemoveAndAdjustColorant("B604", isMix);

                    if (entryTest1 == null || entryTest1.WeightPct < 38.5)
                    {
                        String[] weightNames = new String[] { "B603", "R2PK" };
                        double[] weightValues = new double[] { 0.19, 0.16 };
                        AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                    }
                    else
                    {
                        this.RemoveAndAdjustColorant("B603", isMix);

                        String[] weightNames = new String[] { "B604", "R2PK" };
                        double[] weightValues = new double[] { 0.2, 0.13 };
                        AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                    }
                }
                else
                {
                    // B610 at 38.5 or more: B604 at 20% and R2PK at 13% after removing B602 and
                    // B603.
                    this.RemoveAndAdjustColorant("B602", isMix);
                    this.RemoveAndAdjustColorant("B603", isMix);

                    String[] weightNames = new String[] { "B604", "R2PK" };
                    double[] weightValues = new double[] { 0.2, 0.13 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }

            }
            else
            {
                // Effect formulas: B681B, B681D or B681E call for B602 35%, EXR 14% and R2PK 16%;
                // other effect toners for B602 42% and R2PK 16%.
                if (entryTest2 != null || entryTest3 != null || entryTest4 != null)
                {
                    this.RemoveAndAdjustColorant("B603", isMix);
                    this.RemoveAndAdjustColorant("B604", isMix);

                    String[] weightNames = new String[] { "B602", "EXR", "R2PK" };
                    double[] weightValues = new double[] { 0.35, 0.14, 0.16 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
                else
                {
                    this.RemoveAndAdjustColorant("B603", isMix);
                    this.RemoveAndAdjustColorant("B604", isMix);

                    String[] weightNames = new String[] { "B602", "R2PK" };
                    double[] weightValues = new double[] { 0.42, 0.16 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
            }
        }

        private void ProcessDalvitiaBtLv650Basecoat2PkMm(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDalvitiaBtLv650Basecoat2PkMm");

            FormulaColorant entryTest1 = this.ColorantPresent("B610", this.Colorants);
            FormulaColorant entryTest2 = this.ColorantPresent("B681B", this.Colorants);
            FormulaColorant entryTest3 = this.ColorantPresent("B681D", this.Colorants);
            FormulaColorant entryTest4 = this.ColorantPresent("B681E", this.Colorants);
            FormulaColorant entryTest5 = this.ColorantPresent("B681M", this.Colorants);
            FormulaColorant entryTest6 = this.ColorantPresent("B681P", this.Colorants);
            FormulaColorant entryTest7 = this.ColorantPresent("B681R", this.Colorants);
            FormulaColorant entryTest8 = this.ColorantPresent("B681U", this.Colorants);
            FormulaColorant entryTest9 = this.ColorantPresent("B691M", this.Colorants);
            FormulaColorant entryTest10 = this.ColorantPresent("B692M", this.Colorants);
            FormulaColorant entryTest11 = this.ColorantPresent("B694M", this.Colorants);
            FormulaColorant entryTest12 = this.ColorantPresent("B695S", this.Colorants);
            FormulaColorant entryTest13 = this.ColorantPresent("B696R", this.Colorants);
            FormulaColorant entryTest14 = this.ColorantPresent("B697R", this.Colorants);

            // Same decision tree as the topcoat rule with B606, B607, B608, EXR and R2PK and its
            // own percentages.
            if (entryTest2 == null && entryTest3 == null && entryTest4 == null &&
                      entryTest5 == null && entryTest6 == null && entryTest7 == null &&
                      entryTest8 == null && entryTest9 == null && entryTest10 == null &&
                      entryTest11 == null && entryTest12 == null && entryTest13 == null &&
                      entryTest14 == null)
            {

                if (entryTest1 == null || entryTest1.WeightPct < 38.5)
                {
                    this.RemoveAndAdjustColorant("B607", isMix);
                    this.RemoveAndAdjustColorant("B608", isMix);
                    this.RemoveAndAdjustColorant("EXR", isMix);

                    if (entryTest1 == null || entryTest1.WeightPct < 38.5)
                    {
                        String[] weightNames = new String[] { "B606", "R2PK" };
                        double[] weightValues = new double[] { 0.19, 0.17 };
                        AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                    }
                    else
                    {
                        this.RemoveAndAdjustColorant("B606", isMix);

                        String[] weightNames = new String[] { "B608", "R2PK" };
                        double[] weightValues = new double[] { 0.2, 0.14 };
                        AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                    }

                }
                else
                {
                    this.RemoveAndAdjustColorant("B606", isMix);
                    this.RemoveAndAdjustColorant("B607", isMix);
                    this.RemoveAndAdjustColorant("EXR", isMix);

                    String[] weightNames = new String[] { "B608", "R2PK" };
                    double[] weightValues = new double[] { 0.2, 0.14 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
            }
            else
            {

                if (entryTest2 != null || entryTest3 != null || entryTest4 != null)
                {
                    this.RemoveAndAdjustColorant("B606", isMix);
                    this.RemoveAndAdjustColorant("B608", isMix);

                    String[] weightNames = new String[] { "B607", "EXR", "R2PK" };
                    double[] weightValues = new double[] { 0.21, 0.17, 0.14 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
                else
                {
                    this.RemoveAndAdjustColorant("B606", isMix);
                    this.RemoveAndAdjustColorant("B608", isMix);
                    this.RemoveAndAdjustColorant("EXR", isMix);

                    String[] weightNames = new String[] { "B607", "R2PK" };
                    double[] weightValues = new double[] { 0.25, 0.16 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
            }
        }

        private void ProcessDalvitiaBtLv151DtmAndTcDtm(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessDalvitiaBtLv151DtmAndTcDtm");

            // If B151MG and B151LG are both present and together are not 85%, they are scaled
            // in proportion to 85%; otherwise the present one (B151MG by default) is set to 85%.

            FormulaColorant entry11631 = this.ColorantPresent("B151MG", this.Colorants);
            FormulaColorant entry11630 = this.ColorantPresent("B151LG", this.Colorants);
            // Both present and not summing to exactly 85: each takes 85% times its share of their
            // combined actual grams, so 30 g MG and 10 g LG give 0.6375 and 0.2125.
            if (entry11631 != null && entry11630 != null)
            {
                double adjustedPerc = entry11630.WeightPct + entry11631.WeightPct;
                double adjustActualAmount = entry11630.ActualGrams + entry11631.ActualGrams;
                if (adjustedPerc != 85)
                {
                    double corrActualAmount11630 = (entry11630.ActualGrams / adjustActualAmount);
                    double corrActualAmount11631 = (entry11631.ActualGrams / adjustActualAmount);

                    String[] weightNames = new String[] { "B151MG", "B151LG" };
                    double[] weightValues = new double[] { corrActualAmount11631 * .85, corrActualAmount11630 * .85 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
            }
            else
            {
                // Only one present: it is set to 85%; neither present: B151MG is added at 85%.
                if (entry11631 != null)
                {
                    String[] weightNames = new String[] { "B151MG" };
                    double[] weightValues = new double[] { 0.85 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
                else if (entry11630 != null)
                {
                    String[] weightNames = new String[] { "B151LG" };
                    double[] weightValues = new double[] { 0.85 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
                else
                {
                    String[] weightNames = new String[] { "B151MG" };
                    double[] weightValues = new double[] { 0.85 };
                    AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
                }
            }
        }

        private void ProcessGassing338Ns(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessGassing338Ns");

            // Additive LP-ADD follows the 338NS toner.
            ProcessGassing("338NS", "LP-ADD", productFamilyColorants, isMix);
        }

        private void ProcessGassing308Ns(FormulaColorantList productFamilyColorants, bool isMix)
        {
            LogNet.Info("ProcessGassing308Ns");

            // Both additive spellings are tried in turn; each call renormalizes the colorants even
            // when its name is found in neither list.
            ProcessGassing("308NS", "RMADD", productFamilyColorants, isMix);
            ProcessGassing("308NS", "RM-ADD", productFamilyColorants, isMix);
        }

        private void ProcessGassing(String colorantGassing, String colorantAdd, FormulaColorantList productFamilyColorants, bool isMix)
        {
            // Does nothing unless the gassing toner has a positive WeightPct.
            FormulaColorant fcGassing = ColorantPresent(colorantGassing, this.Colorants);
            double pctGassing = (fcGassing == null) ? 0 : fcGassing.WeightPct;

            if (pctGassing > 0)
            {
                double wt = ActualWeightOfMix();
                // The additive is 5% of the gassing toner's share of the poured weight: 200 g at
                // 10% gives 1 g, and its fraction of the new 201 g is about 0.005.
                double addWt = (((wt / 100) * pctGassing) / 100) * 5;

                wt = wt + addWt;
                double addActualAmount = addWt / wt;

                String[] weightNames = new String[] { colorantAdd };
                double[] weightValues = new double[] { addActualAmount };
                AdjustAddColorants(weightNames, weightValues, productFamilyColorants, isMix);
            }
        }
        #endregion REFINISH
        #endregion Required Business Rules
        #endregion Base BusinessRule

        public virtual void ReSequenceColorants()
        {
            // Sorts by ColorantProductSequence then WeightPct, numbers the colorants, and gives
            // number 1 to the last colorant of the first group; the final sort by SequenceNr moves
            // it to the front.
            this.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("ColorantProductSequence,WeightPct"));
            bool adjusted = false;
            // Example with groups 0,0,1,2: the first two get 2 and 3; at index 2 the previous one
            // is renumbered 1, and indices 2 and 3 get 3 and 4, giving the order second, first,
            // third, fourth.
            for (int i = 0; i < this.Colorants.Count; i++)
            {
                if (!adjusted && this.Colorants[i].ColorantProductSequence != this.Colorants[0].ColorantProductSequence)
                {
                    this.Colorants[i - 1].SequenceNr = 1;
                    adjusted = true;
                }
                if (adjusted)
                {
                    this.Colorants[i].SequenceNr = i + 1;
                }
                else
                {
                    this.Colorants[i].SequenceNr = i + 2;
                }
            }
            // All colorants in one group: the last one takes number 1. An empty list would fail on
            // index -1, so at least one colorant is expected.
            if (!adjusted)
            {
                this.Colorants[this.Colorants.Count - 1].SequenceNr = 1;
            }
            this.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));
        }

        #region UTILITY METHODS
        /// <summary>
        /// The binders will be set at a specific percent and this method will
        /// distribute the remainder over the other colorants.
        /// </summary>
        /// <param name="percent">the percent (0.0 to 1.0) to set the binders at</param>
        protected void SetBinderPercent(double percent, FormulaColorant binder1, FormulaColorant binder2)
        {
            // first set the binders
            this.SetColorantPercent(percent, binder1, binder2, null, true);
            // now set the remainder
            this.SetColorantPercent(1.0 - percent, binder1, binder2, null, false);
        }

        /// <summary>
        /// Rescales one group so it totals percent×100: colorants named like binder1, binder2 or
        /// binder3, case-insensitive, when updatingBinders is true, else all others. Members keep
        /// relative sizes; a binder at 10 set to 0.3 becomes 30, and the others, 90 in all, are
        /// scaled by 70/90.
        /// </summary>
        private void SetColorantPercent(double percent, FormulaColorant binder1, FormulaColorant binder2, FormulaColorant binder3, bool updatingBinders)
        {
            double used = 0.0;
            foreach (FormulaColorant c in this.Colorants)
            {
                // binder1 must not be null; an absent binder2 or binder3 compares against the
                // empty string, so only a colorant named "" would match it.
                bool updatingCurrent = (updatingBinders == (String.Compare(c.Name, binder1.Name, true) == 0 ||
                    String.Compare(c.Name, binder2 == null ? "" : binder2.Name, true) == 0 ||
                    String.Compare(c.Name, binder3 == null ? "" : binder3.Name, true) == 0));

                if (updatingCurrent)
                {
                    used += c.WeightPct;
                }
            }

            foreach (FormulaColorant c in this.Colorants)
            {
                bool updatingCurrent = (updatingBinders == (String.Compare(c.Name, binder1.Name, true) == 0 ||
                    String.Compare(c.Name, binder2 == null ? "" : binder2.Name, true) == 0 ||
                    String.Compare(c.Name, binder3 == null ? "" : binder3.Name, true) == 0));

                if (updatingCurrent)
                {
                    if (used > 0)
                    {
                        c.WeightPct = percent * c.WeightPct / used * 100.0;
                    }
                    else
                    {
                        // A group with no weight gives each member the full percent, so two zero
                        // binders each receive it.
                        c.WeightPct = percent * 100.0;
                    }
                }
            }
        }

        /// <summary>
        /// Scales the ordinary colorants so they fill 100 minus the WeightPct of nonColorants;
        /// skipColorants are left out of both sums.
        /// </summary>
        private void SetColorantsTotalPercentage(FormulaColorant[] nonColorants,
            FormulaColorant[] skipColorants = null)
        {
            LogNet.Info("SetColorantsTotalPercentage");
            LogDebugColorants("NonColorants", nonColorants);
            LogDebugColorants("SkipColorants", skipColorants);

            double totalUsed = 0.0;
            double colorantsPercent = 0.0;
            double nonColorantsPercent = 0.0;
            foreach (FormulaColorant fc in this.Colorants)
            {
                if (skipColorants == null || !skipColorants.Any(t => string.Compare(t.Name, fc.Name, true) == 0))
                {
                    bool isColorant = true;
                    if (nonColorants != null && nonColorants.Any(t => string.Compare(t.Name, fc.Name, true) == 0))
                    {
                        isColorant = false;
                    }
                    if (isColorant)
                    {
                        colorantsPercent += fc.WeightPct;
                    }
                    else
                    {
                        nonColorantsPercent += fc.WeightPct;
                    }
                    totalUsed += fc.WeightPct;
                }
            }

            // The expression reduces to (100 − nonColorants) / colorants. Example: colorants 60
            // and 40 with non-colorants 56 and 11 give 33/100, so they become 19.8 and 13.2.
            double u280PercentCorrection = ((100.0 - nonColorantsPercent - colorantsPercent + colorantsPercent) / colorantsPercent);

            // This loop tests only nonColorants, so colorants in skipColorants are multiplied too,
            // although they were not in the sums.
            foreach (FormulaColorant fc in this.Colorants)
            {
                bool isColorant = true;
                if (nonColorants != null && nonColorants.Any(t => string.Compare(t.Name, fc.Name, true) == 0))
                {
                    isColorant = false;
                }
                if (isColorant)
                    fc.WeightPct *= u280PercentCorrection;
            }

        }

        /// <summary>
        /// Poured share of one toner among colorants not in skipColorants, names compared
        /// case-insensitively; 0 when nothing is poured. With duplicates, the last matching entry's
        /// grams are used.
        /// </summary>
        private double GetTonerPercent(String tonerName, FormulaColorant[] skipColorants = null)
        {
            LogNet.Info("GetTonerPercent Name={0}", tonerName);
            LogDebugColorants("SkipColorants", skipColorants);

            double percent = 0;
            double toner = 0;
            double sum = 0;
            foreach (FormulaColorant fc in this.Colorants)
            {
                if (skipColorants == null || !skipColorants.Any(t => string.Compare(t.Name, fc.Name, true) == 0))
                {
                    sum += fc.ActualGrams;
                    if (string.Compare(fc.Name, tonerName, true) == 0)
                    {
                        toner = fc.ActualGrams;
                    }
                }
            }
            if (sum > 0) percent = toner / sum;
            LogNet.Info("Percentage={0}", percent);
            return percent;
        }

        /// <summary>
        /// Rebalances only when the pair's poured share differs from percentage; an exact match
        /// leaves WeightPct as it is.
        /// </summary>
        private void SetTwoToners(IList<String> numbers, IList<FormulaColorant> toners, double percentage)
        {
            double total = TonerPercentOfTotal(numbers[0], this.Colorants) + TonerPercentOfTotal(numbers[1], this.Colorants);
            if (total > percentage || total < percentage)
            {
                this.SetBinderPercent(percentage, toners[0], toners[1]);
            }
        }

        /// <summary>
        /// Single-toner form of SetTwoToners: the toner and the rest are rescaled only when its
        /// share differs from percentage.
        /// </summary>
        private void SetOneToner(String number, FormulaColorant toner, double percentage)
        {
            double total = TonerPercentOfTotal(number, this.Colorants);
            if (total > percentage || total < percentage)
            {
                this.SetBinderPercent(percentage, toner, null);
            }
        }

        /// <summary>
        /// Metallic share of poured color, with binders excluded from numerator and denominator; 0
        /// when only binders or nothing was poured.
        /// </summary>
        private double MetallicWeightPercent()
        {
            double capturedNonMetallicSummation = 0.0;
            double capturedMetallicSummation = 0.0;
            double bindersCapturedSumation = 0.0;

            foreach (FormulaColorant fc in this.Colorants)
            {
                if (fc.IsBinder())
                {
                    bindersCapturedSumation += fc.ActualGrams;
                }
                else if (string.Compare(fc.ColorantType, "metallic", true) == 0)
                {
                    capturedMetallicSummation += fc.ActualGrams;
                }
                else
                {
                    capturedNonMetallicSummation += fc.ActualGrams;
                }
            }

            double percent = 0;
            if ((capturedNonMetallicSummation + capturedMetallicSummation) > 0)
            {
                percent = capturedMetallicSummation / (capturedNonMetallicSummation + capturedMetallicSummation);
            }

            return percent;
        }

        /// <summary>
        /// Returns the first entry whose name matches, or null; the rules call it on both the
        /// formula's colorants and the family list.
        /// </summary>
        protected FormulaColorant ColorantPresent(String colorantName, FormulaColorantList fclist)
        {
            // Names are compared case insensitive
            foreach (FormulaColorant fc in fclist)
            {
                if (string.Compare(fc.Name, colorantName, true) == 0)
                {
                    return fc;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds every matching entry's grams, unlike GetTonerPercent, and divides by all poured
        /// grams; returns 0 for an empty or unpoured list.
        /// </summary>
        protected double TonerPercentOfTotal(String tonerName, FormulaColorantList fclist)
        {
            double toner = 0;
            double total = 0;

            foreach (FormulaColorant fc in fclist)
            {
                if (string.Compare(fc.Name, tonerName, true) == 0)
                {
                    toner += fc.ActualGrams;
                }
                total += fc.ActualGrams;
            }
            if (total > 0)
            {
                return toner / total;
            }
            return 0.0;
        }

        /// <summary>
        /// Calculates and returns the minimum amount of the formula that can be
        /// prepared.
        /// </summary>
        /// <returns>UOM</returns>
        public virtual UOM MinimumAmount()
        {
            // Starts from 0.1 L and calculates targets on a clone; if the smallest colorant target
            // is at least 0.3 g, that volume is returned.
            UOM current = UniversalObject.ObjectMap.ActiveMap.UOM;
            current.Measure = Measure.GetMeasure("Liter", "volume");

            current.Units = 0.1;

            Formula f = ObjectMap.ActiveMap.Formula;
            f.CloneFromObject(this);
            f.CalculateOriginalIngredients(current, 0);
            if (f.MinimumIngredient() >= 0.3)
            {
                return current;
            }
            else
            {
                // A minimum of 0, including a formula with no colorants, returns a zero volume.
                if (f.MinimumIngredient() == 0)
                {
                    current.Units = 0;
                    return current;
                }

                // Initial Guess        
                current.Units *= 0.33 / f.MinimumIngredient();
                // The guess scales 0.1 L so the smallest target reaches about 0.33 g, so 0.11 g
                // gives 0.3 L. Above 1 L the volume is capped at 1 and recalculated, and if the
                // smallest target is still under 0.1 g the units become 0.1 divided by it.
                if (current.Units > 1)
                {
                    current.Units = 1;
                    f.CalculateOriginalIngredients(current, 0);
                    if (f.MinimumIngredient() < 0.1)
                    {
                        current.Units = 0.1 / f.MinimumIngredient();
                    }
                }
            }

            return current;
        }

        public double MinimumIngredient()
        {
            // Smallest colorant TargetGrams; 0 serves as the not-yet-set marker, so an empty list
            // returns 0.
            double minAmount = 0;
            foreach (Ingredient i in this.Colorants)
            {
                if (minAmount == 0 || i.TargetGrams < minAmount) minAmount = i.TargetGrams;
            }
            return minAmount;
        }

        private void RemoveColorant(String colorantName)
        {
            // Iterates over a ToArray snapshot so Remove can run inside the loop; every
            // case-insensitive match is removed.
            foreach (FormulaColorant i in this.Colorants.ToArray())
            {
                if (string.Compare(i.Name, colorantName, true) == 0)
                {
                    this.Colorants.Remove(i);
                }
            }
        }

        private void RemoveAndAdjustColorant(String colorantName, bool isMix)
        {
            // If present, all entries of that name are removed and the remaining WeightPct
            // renormalized to total 100.
            FormulaColorant i = ColorantPresent(colorantName, this.Colorants);
            if (i != null)
            {
                this.RemoveColorant(colorantName);
                this.AdjustWeightPercent(100.0, isMix, null);
            }
        }

        /// <summary>
        /// Sets each named ingredient to its fraction of the mix and scales the others to fill the
        /// rest. Example: two colorants at 0.6 and 0.4 with a binder set to 0.3 give 0.42, 0.28 and
        /// 0.3.
        /// </summary>
        private void AdjustAddColorants(String[] ingredientNames, double[] percents,
            FormulaColorantList productFamilyColorants, bool isMix, String[] skipInSum = null)
        {
            LogNet.Info("AddAdjustColorants ColorantNames={0},WeightPercent={1},IsMix={2},SkipInSum={3}", Logger.LogNet.LogArrayToString(ingredientNames), Logger.LogNet.LogArrayToString(percents), isMix, Logger.LogNet.LogArrayToString(skipInSum));

            // Missing arrays mean no change; the two arrays are read by the same index, so
            // percents needs at least as many entries as ingredientNames.
            if (ingredientNames == null || percents == null) return;

            // 100% Baseline
            AdjustWeightPercent(1, isMix, skipInSum);

            //Collect all the items that got Added and the new values
            FormulaColorant[] addedFcIngredient = new FormulaColorant[ingredientNames.Length];
            // The baseline above normalized WeightPct to total 1 over non-skipped colorants, so
            // percents are fractions of the mix.
            double[] addValues = new double[ingredientNames.Length];
            double sum = 0;

            // 1st Add the Ingredients with 0.0 weightpct
            for (int i = 0; i < ingredientNames.Length; i++)
            {
                addValues[i] = 0;
                // sum counts every requested percent, including one whose ingredient is found in
                // neither list.
                sum += percents[i];
                // An ingredient is looked for in the formula first, then in the family list, from
                // which it is added; found ones start at 0 so the rescale below leaves them at 0.
                addedFcIngredient[i] = ColorantPresent(ingredientNames[i], this.Colorants);
                if (addedFcIngredient[i] == null)
                {
                    addedFcIngredient[i] = ColorantPresent(ingredientNames[i], productFamilyColorants);
                    if (addedFcIngredient[i] != null) this.Colorants.Add(addedFcIngredient[i]);
                }
                if (addedFcIngredient[i] != null) addedFcIngredient[i].WeightPct = 0;
            }

            // 2nd Adjust the remainder of the family
            AdjustWeightPercent(1 - sum, isMix, skipInSum);

            // 3rd Add the ingredient with their weight percent
            for (int i = 0; i < ingredientNames.Length; i++)
            {
                // With isMix false the percent is written to the entry found in
                // productFamilyColorants rather than in Colorants.
                FormulaColorant fc = isMix ? ColorantPresent(ingredientNames[i], this.Colorants) : ColorantPresent(ingredientNames[i], productFamilyColorants);
                if (fc != null) fc.WeightPct = percents[i];
            }

            LogDebugColorants();
        }

        private void AdjustAroundColorant(String colorantName, double weightPercent,
            FormulaColorantList productFamilyColorants, bool isMix, String[] skipInSum = null)
        {
            LogNet.Info("AdjustAroundColorant ColorantName={0},WeightPercent={1},IsMix={2},SkipInSum={3}", colorantName, weightPercent, isMix, Logger.LogNet.LogArrayToString(skipInSum));

            // Sets the named colorant to weightPercent and scales all others to 1 − weightPercent;
            // the final expression equals weightPercent whenever ActualGrams is not 0.
            FormulaColorant fc = isMix ? ColorantPresent(colorantName, this.Colorants) : ColorantPresent(colorantName, productFamilyColorants);
            if (fc != null)
            {
                fc.WeightPct = 0;
                // The colorant is zeroed first so the rescale, which divides by the total of
                // non-skipped WeightPct, keeps it at 0.
                AdjustWeightPercent(1 - weightPercent, isMix, skipInSum);
                double intermediateValue = (fc.ActualGrams / weightPercent);
                fc.WeightPct = (fc.ActualGrams) / intermediateValue;
            }
        }

        /// <summary>
        /// Divides every WeightPct by the total of colorants not in skipInSumToners and multiplies
        /// by totalPercent, so non-skipped ones total totalPercent and skipped ones keep their
        /// ratio to them. Example: 30, 20 and a skipped 10 with total 1 give 0.6, 0.4 and 0.2.
        /// </summary>
        private void AdjustWeightPercent(double totalPercent, bool isMix, String[] skipInSumToners)
        {
            LogNet.Info("AdjustWeightPercent IsMix={0},SkipInSum={1}", isMix, Logger.LogNet.LogArrayToString(skipInSumToners));

            double totalWeight = 0;
            LogDebugColorants();
            foreach (FormulaColorant fc in this.Colorants)
            {
                LogNet.Info("Toner={0},WeightPct={1}", fc.Name, fc.WeightPct);
                // Skip names are matched with case-sensitive Contains, unlike the case-insensitive
                // lookups elsewhere in this class.
                if (skipInSumToners == null || !skipInSumToners.Contains(fc.Name))
                {
                    totalWeight += fc.WeightPct;
                    LogNet.Info("TotalWeight={0}", totalWeight);
                }
            }
            LogDebugColorants();
            foreach (FormulaColorant fc in this.Colorants)
            {
                fc.WeightPct = (fc.WeightPct / totalWeight) * totalPercent;
            }
            LogDebugColorants();
        }

        /// <summary>
        /// Logs one table row per colorant, with number, type, WeightPct, actual and target grams,
        /// and a totals row; the rules call it before and after their steps.
        /// </summary>
        private void LogDebugColorants()
        {
            LogNet.Info("** Colorants **");
            LogNet.Info("{0,-10} {1,-20} {2,-20} {3,-20} {4,-20}", "Nr", "Type", "WeightPct", "ActualGrams", "TargetGrams");
            double tTotal = 0;
            double tAct = 0;
            double tTar = 0;
            foreach (FormulaColorant fc in this.Colorants)
            {
                LogNet.Info("{0,-10} {1,-20} {2,-20} {3,-20} {4,-20}", fc.ColorantNr, fc.ColorantType, fc.WeightPct, fc.ActualGrams, fc.TargetGrams);
                tTotal += fc.WeightPct;
                tAct += fc.ActualGrams;
                tTar += fc.TargetGrams;
            }
            LogNet.Info("{0,10} {1,20} {2,-20} {3,-20} {4,-20}", "", "Total:", tTotal, tAct, tTar);
        }

        /// <summary>
        /// Logs only the ColorantNr values of the array; a null array logs nothing.
        /// </summary>
        private void LogDebugColorants(String name, FormulaColorant[] colorants)
        {
            if (colorants != null)
            {
                List<String> colorantNr = colorants.Select(fc => fc.ColorantNr).ToList();
                LogNet.Info("{0}: {1}", name, Logger.LogNet.LogArrayToString(colorantNr));
            }
        }
        #endregion UTILITY METHODS
    }

}

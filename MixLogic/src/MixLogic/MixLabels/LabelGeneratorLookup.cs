/*
 * Builds the printable text for one label field of a mixing queue item. The single static method
 * lower-cases the field's reference code and picks a case in one large switch. Each case reads
 * from the queue item and its usage, formula or ratio, from the account's shop settings, or from
 * the passed label id, date pattern and cumulative flag. Multi-line codes emit one line per
 * ingredient in the same group order, so parallel fields line up row by row. Codes without a case
 * fall back to the queue item's indexer, and the private Concatenate helper joins parts while
 * skipping blank ones.
 */
using System;
using System.Linq;

namespace MixLogic.MixLabels {
    /// <summary>
    /// Maps a label field's reference code (compared in lower case) to the text printed for one
    /// queue item.
    /// </summary>
    class LabelGeneratorLookup {
 
        /// <summary>
        /// Returns the text for one field. PrintLabelId is used only by $labelid$,
        /// LocalShortDatePattern by the date codes, Account by the shop codes, and ShowCumulative
        /// only by the ingredient-weight codes.
        /// </summary>
        public static string GetText(caldafen.QueueItem qi, LabelField lf, string PrintLabelId, string LocalShortDatePattern, caldafen.Account Account, bool ShowCumulative) {
            // Starts empty so that cases which set nothing print an empty field, and so that the
            // multi-line cases can append with +=.
            var value = string.Empty;

            // The case labels are matched against the lower-cased code, so every label must be
            // written in lower case.
            string lookupString = lf.ReferenceCode.ToLower();

            // Matching is exact on the whole lower-cased code, spaces and punctuation included. So
            // "Rev. Date : $RevisionDate$" matches "rev. date : $revisiondate$", but dropping the
            // space before the colon falls through to the default lookup.
            switch (lookupString) {
                case "$colordescription$":
                    // Color description------
                    string temp = qi.Usage.ColorDescription;
                    // Priority order: mix description, then own color description, then the usage
                    // color description. A later non-empty value replaces an earlier one.
                    if (qi.Usage.OwnColorDescription.Length > 0) {
                        temp = qi.Usage.OwnColorDescription;
                    }
                    if (qi.MixDescription.Length > 0) {
                        temp = qi.MixDescription;
                    }
                    value = temp;
                    break;
                case "$make$":
                    // Make-------------
                    value = qi.Usage.Make;
                    break;
                case "$variant$":
                    // Variant description-----------
                    value = qi.Usage.trxVariantDescription;
                    break;
                case "$colorcode$":

                    value = qi.Usage.ColorCode;
                    break;

                case "$labelid$":
                    value = PrintLabelId;
                    break;
                case "$colormap$":
                    value = qi.Usage.ColorMap;
                    break;
                case "$revisiondate$":
                    value = qi.Formula.VersionDate(LocalShortDatePattern);
                    break;
                case "$formulalayer$":
                    // The label word goes through Translation.trx before the layer value is
                    // appended, so only "Layer" is translated and the layer itself is printed as
                    // stored.
                    value = (string)(Translation.trx)"Layer" + " " + qi.Formula.Layer;
                    break;
                case "$mixamount$":

                    // A mix number of zero means the amount is the requested amount; otherwise the
                    // poured amount is shown.
                    if (qi.MixNumber == 0) {
                        // For an unmixed item the requested units are formatted with two decimals
                        // plus the plural measure name; for example, 1.5 units prints as "1.50"
                        // followed by that name.
                        var mixAmount = qi.Amount.Units;
                        value = mixAmount.ToString("F2") + " " + qi.Amount.Measure.Plural;
                    }
                    else {
                        value = qi.AmountPoured.Display("F2");
                    }

                    break;
                case "$productline$":
                    // With a profile specification this gives "product, specification"; for
                    // example, product "X" with specification "Y" prints "X, Y". Without one it
                    // prints the product alone.
                    value = qi.Formula.ProfileSpecification.Length > 0 ? string.Format("{0}, {1}", qi.MixProduct, (Translation.trx)qi.Formula.ProfileSpecification) : qi.MixProduct;
                    break;
                case "$mixdate$":

                    //custom mix date
                    DateTime thisDate;
                    // Spaces are removed before parsing, and only the date part is printed with
                    // the local pattern. If the text still does not parse, the stored mix date is
                    // printed unchanged.
                    value = DateTime.TryParse(qi.LastMixedDate.Replace(" ", string.Empty), out thisDate) ? thisDate.Date.ToString(LocalShortDatePattern) : qi.LastMixedDate;

                    break;
                case "$cumulativetotal$":
                    // Parsing the "F1" text and formatting with ToString both use the current
                    // culture, so the round trip keeps the same decimal separator.
                    double cumulativeTotal = 0;
                    // Mix types are found by substring, so a type that contains more than one
                    // keyword adds up every matching group.
                    if (qi.MixType.ToLower().IndexOf("color") >= 0) {
                        foreach (PaintObject.FormulaColorant R in qi.Formula.Colorants) {
                            // Each weight is rounded to one decimal before summing, so the total
                            // matches the printed lines. For example, 1.26 + 1.26 gives 1.3 + 1.3
                            // = 2.6, not 2.5.
                            cumulativeTotal += double.Parse(R.ActualGrams.ToString("F1"));
                        }
                    }

                    if (qi.MixType.ToLower().IndexOf("product") >= 0) {
                        // The product group adds one ingredient, the ratio's product ingredient,
                        // rounded the same way as the colorants.
                        cumulativeTotal += double.Parse(qi.Formula.Ratio.ProductIngredient.ActualGrams.ToString("F1"));
                    }

                    if (qi.MixType.ToLower().IndexOf("rts") >= 0) {
                        foreach (PaintObject.Ingredient R in qi.Formula.Ratio.Ingredients) {
                            cumulativeTotal += double.Parse(R.ActualGrams.ToString("F1"));
                        }
                    }
                    // "N1" adds group separators, so a total of 1234.5 prints as "1,234.5 g" in an
                    // English culture.
                    value = cumulativeTotal.ToString("N1") + " g";
                    break;
                case "$exampletext$":
                    value = (string)(Translation.trx)lf.ExampleText;
                    break;
                case "$colortype$":
                    value = qi.Usage.trxOTOP;
                    break;
                case "$akzocode$":
                    value = qi.Usage.MixLogicCode;
                    break;
                case "$messages$":
                    value = qi.Notes;
                    break;
                // There are two VOC keys, with and without a space after the colon, and both give
                // the same text.
                case "voc:$voc$":
                    value = (string)(Translation.trx)"VOC" + " : " + qi.Formula.CalculateVOCMinusExempt().Display("F2");
                    break;
                case "$mixnumber$":
                    // An unmixed item, with mix number zero, prints nothing here.
                    value = qi.MixNumber == 0 ? string.Empty : qi.MixNumber.ToString();
                    break;
                case "$mixer$":
                    value = qi.ColorMixedBy;
                    break;
                case "$shopaddresslinethree$":
                    // Blank parts are dropped, so a shop with a phone number but no fax prints
                    // only the phone number, with no " - ".
                    value = Concatenate(" - ", Account.Settings.PhoneNumber, Account.Settings.Fax);
                    break;
                case "$shopaddresstwo$":
                    // The postal code is appended with two spaces outside Concatenate, so it is
                    // added even when city and state are both blank.
                    value = Concatenate(", ", Account.Settings.City, Account.Settings.State) + "  " + Account.Settings.PostalCode;
                    break;
                case "$shopaddresslineone$":
                    value = Account.Settings.Address;
                    break;
                case "$pricegroupprice$":

                    if (qi.MixNumber == 0) {
                        // An unmixed item shows the target cost; a mixed item shows the actual
                        // cost. In both cases the price group comes first, separated by a space.
                        value = qi.Formula.PriceGroup + " " + qi.Formula.CalculateTargetCost().ToString("F2");
                    }
                    else {
                        value = qi.Formula.PriceGroup + " " + qi.Formula.CalculateActualCost(true, true).ToString("F2");
                    }

                    break;
                case "$shopname$":
                    value = Account.Settings.ShopName;
                    break;
                case "$ingredients$":

                    if (qi.MixType.ToLower().IndexOf("color") >= 0) {

                        foreach (PaintObject.FormulaColorant f in qi.Formula.Colorants) {
                            // Each line ends in "\n", including the last one. The order is
                            // colorants, then product ingredient, then ratio ingredients, the same
                            // as in $ingredientweights$ and $ingredientnumbers$, so the fields
                            // line up line by line.
                            value += f.IngredientNr + " " + f.Description + "\n";

                        }
                    }

                    if (qi.MixType.ToLower().IndexOf("product") >= 0) {
                        value += qi.Formula.Ratio.ProductIngredient.Description + "\n";
                    }

                    if (qi.MixType.ToLower().IndexOf("rts") >= 0) {
                        foreach (PaintObject.Ingredient r in qi.Formula.Ratio.Ingredients) {
                            value += r.Description + "\n";
                        }
                    }
                    break;
                case "$ingredientweights$":
                    // One running total is shared across all three groups, so the cumulative lines
                    // carry on from colorants into the product and ratio ingredients. For example,
                    // colorants of 1.26 and 2.0 and a product of 10.04 give "1.3 g", "3.3 g" and
                    // "13.3 g".
                    double cumulative = 0;
                    if (qi.MixType.ToLower().IndexOf("color") >= 0) {
                        foreach (PaintObject.FormulaColorant f in qi.Formula.Colorants) {
                            cumulative += double.Parse(f.ActualGrams.ToString("F1"));
                            // With ShowCumulative, each line shows the running total so far
                            // instead of that ingredient's own weight.
                            if (ShowCumulative) {
                                value += cumulative.ToString("N1") + " g" + "\n";
                            }
                            else {
                                // Without the cumulative flag, each line shows the ingredient's
                                // own weight rounded with "N1". The same example then prints "1.3
                                // g", "2.0 g" and "10.0 g".
                                value = value + f.ActualGrams.ToString("N1") + " g" + "\n";
                            }
                        }
                    }

                    if (qi.MixType.ToLower().IndexOf("product") >= 0) {
                        cumulative += double.Parse(qi.Formula.Ratio.ProductIngredient.ActualGrams.ToString("F1"));
                        if (ShowCumulative) {
                            value += cumulative.ToString("N1") + " g" + "\n";
                        }
                        else {
                            value += qi.Formula.Ratio.ProductIngredient.ActualGrams.ToString("N1") + " g" + "\n";
                        }
                    }

                    if (qi.MixType.ToLower().IndexOf("rts") >= 0) {
                        foreach (PaintObject.Ingredient r in qi.Formula.Ratio.Ingredients) {
                            cumulative += double.Parse(r.ActualGrams.ToString("F1"));
                            if (ShowCumulative) {
                                value += cumulative.ToString("N1") + " g" + "\n";
                            }
                            else {
                                value += r.ActualGrams.ToString("N1") + " g" + "\n";
                            }
                        }
                    }
                    break;
                case "$pricegroup$":
                    value = qi.Formula.PriceGroup;
                    break;
                case "voc: $voc$":
                    value = (string)(Translation.trx)"VOC" + " : " + qi.Formula.CalculateVOCMinusExempt().Display("F2");
                    break;
                case "$mixerinitials_mixdate$":
                    // Joins the mixer and the locale mix date, leaving out whichever of the two is
                    // blank.
                    value = Concatenate(", ", qi.ColorMixedBy, qi.LocaleColorMixedDate(LocalShortDatePattern));
                    break;
                case "mix number: $mixnumber$":

                    // For an unmixed item the field stays empty.
                    if (qi.MixNumber != 0) {
                        value = (string)(Translation.trx)"Mix Number" + " : " + qi.MixNumber;
                    }
                    break;
                case "$formulaversion_layer$":
                    // Either the version date or the layer part may be dropped if blank. The layer
                    // part is never blank, though, because it always contains the translated word.
                    value = Concatenate(", ", qi.Formula.VersionDate(LocalShortDatePattern), (string)(Translation.trx)"Layer" + " " + qi.Formula.Layer);
                    break;
                case "$akzocode_variantdescription$":
                    value = Concatenate(", ", qi.Usage.MixLogicCode, qi.Usage.trxVariantDescription);
                    break;
                case "$colordescription_otop$":

                    //Color description------
                    temp = qi.Usage.ColorDescription;
                    if (qi.Usage.OwnColorDescription.Length > 0) {
                        temp = qi.Usage.OwnColorDescription;
                    }
                    if (qi.MixDescription.Length > 0) {
                        temp = qi.MixDescription;
                    }
                    value = Concatenate(", ", temp, qi.Usage.trxOTOP);

                    break;
                case "$make_colorcode$":
                    value = Concatenate(", ", qi.Usage.Make, qi.Usage.ColorCode);
                    break;

                case "$volume$":

                    // Same output as $mixamount$.
                    if (qi.MixNumber == 0) {
                        var volume = qi.Amount.Units;
                        value = volume.ToString("F2") + " " + qi.Amount.Measure.Plural;
                    }
                    else {
                        value = qi.AmountPoured.Display("F2");
                    }

                    break;
                case "$companyname$":
                    // Same source as $shopname$.
                    value = Account.Settings.ShopName;
                    break;
                case "$originalcolorversion_originallayer$":

                    // Printed only when the original layer is non-empty; the original version is
                    // not checked and may be blank.
                    if (!string.IsNullOrEmpty(qi.OriginalColorLayer)) {
                        value = qi.OriginalColorVersion + ", " + (string)(Translation.trx)"Layer" + " " +
                            qi.OriginalColorLayer;
                    }
                    break;
                case "$originalakzocode$":
                    // Reads the original color's code from the queue item, not from its usage.
                    value = qi.OriginalColorMixlogicCode;
                    break;
                case "$originalcolordescription$":

                    if (!string.IsNullOrEmpty(qi.OriginalColorDescription)) {
                        value = (string)(Translation.trx)"Original color" + " : " + qi.OriginalColorDescription;
                    }
                    break;
                case "$variantdescription$":
                    // Reads the variant description from the queue item itself, whereas $variant$
                    // reads it from the usage.
                    value = qi.trxVariantDescription;
                    break;
                case "$owncolornumber$":
                    if (!string.IsNullOrEmpty(qi.OwnColorNumber)) {
                        value = (string)(Translation.trx)"Own color number" + " : " + qi.OwnColorNumber;
                    }
                    break;
                case "colorgroup: $colorgroup$":
                    // The translated label is printed even when the color group is empty.
                    value = (string)(Translation.trx)"Color group" + " : " + qi.trxColorGroup;
                    break;
                case "$createdby_formulaversion_layer$":
                    // Built with plain concatenation rather than Concatenate, so every ", "
                    // separator appears even when a part is empty.
                    value = qi.CreatedBy + ", " + qi.Formula.VersionDate(LocalShortDatePattern) + ", " + (string)(Translation.trx)"Layer" + " " + qi.Formula.Layer;
                    break;
                case "$owncolordescription_owncustomerreference$":
                    // Joined with "/", so a blank description or reference leaves no stray slash.
                    value = Concatenate("/", qi.OwnColorDescription, qi.OwnCustomerReference);
                    break;
                case "sprayout id: $sprayoutid$":
                    // The label is printed whatever the sprayout location holds.
                    value = (string)(Translation.trx)"Sprayout id" + " : " + qi.SprayoutIdLocation;
                    break;
                case "$ingredientnumbers$":
                    if (qi.MixType.ToLower().IndexOf("color") >= 0) {

                        foreach (PaintObject.FormulaColorant f in qi.Formula.Colorants) {
                            // Colorants print their ingredient number, while ratio ingredients
                            // print their ingredient name.
                            value += f.IngredientNr + "\n";
                        }
                    }

                    if (qi.MixType.ToLower().IndexOf("product") >= 0) {
                        // The product ingredient name is added without a trailing line break,
                        // unlike the other lines.
                        value += qi.Formula.Ratio.ProductIngredient.IngredientName;
                    }

                    if (qi.MixType.ToLower().IndexOf("rts") >= 0) {
                        foreach (PaintObject.Ingredient r in qi.Formula.Ratio.Ingredients) {
                            value += r.IngredientName + "\n";
                        }
                    }
                    break;
                case "liters done : $litersdone$":

                    if (qi.MixNumber == 0) {
                        // An unmixed item has poured nothing, so the field is blank.
                        value = "";
                    }
                    else {
                        // Both the plural measure name and "done" are translated, and the poured
                        // units get two decimals.
                        value = (string)(Translation.trx)qi.AmountPoured.Measure.Plural + " " + (string)(Translation.trx)"done" + " : " + qi.AmountPoured.Units.ToString("F2");
                    }
                    break;
                case "$billingtype$":

                    // The billing type is shown only when both the billing type and the work order
                    // are set. The same gate is used for $workordernumber$,
                    // $workordertypeandworkordernumber$ and the all-work-orders code.
                    if (qi.BillingType.Length > 0 && qi.WorkOrder.Length > 0) {
                        value = (string)(Translation.trx)qi.BillingType;
                    }

                    break;
                case "$workordernumber$":

                    if (qi.BillingType.Length > 0 && qi.WorkOrder.Length > 0) {
                        value = qi.WorkOrder;
                    }

                    break;
                case "$workordertypeandworkordernumber$":

                    if (qi.BillingType.Length > 0 && qi.WorkOrder.Length > 0) {
                        value = (string)(Translation.trx)qi.BillingType + ": " + qi.WorkOrder;
                    }

                    break;
                case "liters reqd. : $litersrequired$":

                    if (qi.MixNumber == 0) {
                        // An unmixed item shows the requested amount. A mixed item shows
                        // AmountOriginalSearch rather than the poured amount.
                        value = (string)(Translation.trx)qi.Amount.Measure.Plural + " " + (string)(Translation.trx)"reqd." + " : " + qi.Amount.Units.ToString("F2");
                    }
                    else {
                        value = (string)(Translation.trx)qi.AmountOriginalSearch.Measure.Plural + " " + (string)(Translation.trx)"reqd." + " : " + qi.AmountOriginalSearch.Units.ToString("F2");
                    }
                    break;
                case "rev. date : $revisiondate$":
                    value = (string)(Translation.trx)"Rev. Date" + " : " + qi.Formula.VersionDate(LocalShortDatePattern);
                    break;
                case "colormap : $colormap$":
                    value = (string)(Translation.trx)"Color Map" + " : " + qi.Usage.ColorMap;
                    break;
                case "fenbelix code : $akzocode$":
                    value = (string)(Translation.trx)"Fenbelix code" + " : " + qi.Usage.MixLogicCode;
                    break;
                case "colorcode : $colorcode$":
                    value = (string)(Translation.trx)"Color code" + " : " + qi.Usage.ColorCode;
                    break;
                case "make : $make$":
                    value = (string)(Translation.trx)"Make" + " : " + qi.Usage.Make;
                    break;
                case "product : $productline$":
                    if (qi.Formula.ProfileSpecification.Length > 0) {
                        // The label and the specification are passed to string.Format as
                        // Translation.trx values rather than cast to string, so the formatter
                        // turns them into text.
                        value = string.Format("{0} : {1}, {2}", (Translation.trx)"Product", qi.MixProduct, (Translation.trx)qi.Formula.ProfileSpecification);
                    }
                    else {
                        value = (string)(Translation.trx)"Product" + " : " + qi.MixProduct;
                    }
                    break;
                case "$mixerid$":
                    value = qi.ColorMixedBy;
                    break;
                case "$ratiocomponents$":
                    // The first line is the ratio product name, and each ratio ingredient follows
                    // on its own line. This matches the line order of $componentratios$ and
                    // $ratiocomponentamounts$.
                    value += qi.Formula.Ratio.ProductName;
                    value += "\n";
                    foreach (PaintObject.Ingredient r in qi.Formula.Ratio.Ingredients) {
                        value += r.Description;
                        value += "\n";
                    }
                    break;
                case "$componentratios$":
                    // The product ratio is the first line, aligned with the product name in
                    // $ratiocomponents$.
                    value += qi.Formula.Ratio.ProductRatio;
                    value += "\n";

                    // Each ratio ingredient is cast to RTSIngredient here, and an item of another
                    // type throws.
                    foreach (PaintObject.RTSIngredient r in qi.Formula.Ratio.Ingredients) {

                        if (r.ComboAComponent) {
                            // Combo A parts print as a split out of 100; for example, 30 prints as
                            // " (70:30)".
                            value += string.Format(" ({0}:{1})", (100 - r.RatioAmount), r.RatioAmount);
                        }
                        else {
                            // Ratios below one print as whole percents, so 0.25 prints as "25%".
                            if (r.RatioAmount < 1) {
                                value += (r.RatioAmount * 100).ToString("F0") + "%";
                            }
                            else {
                                // A ratio of one or more is appended with the default double
                                // format, for example "2".
                                value += r.RatioAmount;
                            }
                        }
                        value += "\n";
                    }
                    break;
                case "$ratiocomponentamounts$":
                    // The product weight is always the first line and also seeds the running
                    // total. With the cumulative flag, a product of 100.04 and one ingredient of
                    // 50.0 print "100.0 g" and "150.0 g".
                    double cumulated = double.Parse(qi.Formula.Ratio.ProductIngredient.ActualGrams.ToString("F1"));

                    value += qi.Formula.Ratio.ProductIngredient.ActualGrams.ToString("N1") + " g" + "\n";

                    foreach (PaintObject.Ingredient r in qi.Formula.Ratio.Ingredients) {

                        cumulated += double.Parse(r.ActualGrams.ToString("F1"));

                        if (ShowCumulative) {
                            value += cumulated.ToString("N1") + " g" + "\n";
                        }
                        else {
                            value += r.ActualGrams.ToString("N1") + " g" + "\n";
                        }

                    }
                    break;
                case "price: $price$":

                    if (qi.MixNumber == 0) {
                        // When the cost is zero, the field stays empty.
                        if (qi.Formula.CalculateTargetCost() != 0) {
                            value = (string)(Translation.trx)"Price" + " : " + qi.Formula.CalculateTargetCost().ToString("F2");
                        }
                    }
                    else {
                        // The same zero rule applies to the actual cost of a mixed item; the cost
                        // is calculated once for the test and again for the text.
                        if (qi.Formula.CalculateActualCost(true, true) != 0) {
                            value = (string)(Translation.trx)"Price" + " : " + qi.Formula.CalculateActualCost(true, true).ToString("F2");
                        }
                    }
                    break;
                case "total amount : $mixvolume$":
                    if (qi.MixNumber == 0) {
                        // Unlike $mixamount$, this uses the amount's own Display with two decimals
                        // for both the requested and the poured amount.
                        value = (string)(Translation.trx)"Total amount" + " : " + qi.Amount.Display("F2");
                    }
                    else {
                        value = (string)(Translation.trx)"Total amount" + " : " + qi.AmountPoured.Display("F2");
                    }
                    break;
                case "work order(s) : $allworkordernumbers$":
                    if (qi.BillingType.Length > 0 && qi.WorkOrder.Length > 0) {
                        value = (string)(Translation.trx)qi.BillingType + " : " + qi.WorkOrder;
                    }
                    else {
                        // Set explicitly, although value already starts empty.
                        value = string.Empty;
                    }
                    break;
                case "$ratioproduct$":
                    // Prints the queue item's mix product, not the ratio's product name.
                    value = qi.MixProduct;
                    break;
                case "$mixtype$":
                    // The product category is translated within its own context, and the push must
                    // be matched by the pop.
                    Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.ColorDataProductCategory);
                    value = (string)(Translation.trx)qi.Formula.Ratio.ProductCategory;
                    Translation.Translator.CurrentTranslator.PopTranslationContext();
                    break;
                default:
                    // Any other code is looked up on the queue item by its original case. A failed
                    // lookup prints "unknown".
                    try {
                        // The indexer gets the reference code in its original case. Any exception,
                        // including calling ToString on a null result, is caught and gives
                        // "unknown".
                        value = qi[lf.ReferenceCode].ToString();
                    }
                    catch (Exception) {
                        value = "unknown";
                    }
                    break;
            }
            // Returns whatever the matched case left in value. If that case assigned nothing, this
            // is still the initial empty string.
            return value;
        }

        /// <summary>
        /// Joins only the non-blank parts, so no stray delimiters appear; a null part throws.
        /// </summary>
        static string Concatenate(string delimiter, params string[] lst) {
            // For example, Concatenate(", ", "A", " ", "B") gives "A, B", and all-blank parts give
            // an empty string. Kept parts are not trimmed, so " A" keeps its leading space.
            return string.Join(delimiter, lst.Where(r => r.Trim().Length > 0).ToArray());
        }


    }
}

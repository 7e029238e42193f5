/*
 * Builds a PDF inventory overview for the current account and saves it as a report.
 * BuildInventoryOverviewReport lays out the page, loads the stock items and sorts them by
 * category, family and name. It then prints one row per item, with a subtotal line at each family
 * break, a heading at each category break and a grand total at the end. Positions come from the
 * shared `_columns` grid and the `_y` cursor, so both header helpers depend on their caller having
 * set that grid first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Web;

using ValtaDex;
using ValtaDex.PDF;
using MixLogic.App;
using MixLogicSettings;
using PaintObject;
using UniversalObject;
using AppObject;

namespace MixLogic.Reports
{
    internal partial class Builder : StandardPage, IUIPage
    {
        /// <summary>
        /// Writes captions into positions 1 through 9 at the current `_y`, matching the per-item
        /// cells written in the main loop, so headers and rows must change together.
        /// </summary>
        private void IoColumnHeader()
        {
            WriteCell(10, 4, 1, _y, new Translation.trx("Item #"), ReportAlign.Left);
            WriteCell(10, 4, 2, _y, new Translation.trx("Unit"), ReportAlign.Left);
            WriteCell(10, 4, 3, _y, new Translation.trx("Product Description"), ReportAlign.Left);
            WriteCell(10, 4, 4, _y, new Translation.trx("Open"), ReportAlign.Right);
            WriteCell(10, 4, 5, _y, new Translation.trx("Value"), ReportAlign.Right);
            WriteCell(10, 4, 6, _y, new Translation.trx("On Hand"), ReportAlign.Right);
            WriteCell(10, 4, 7, _y, new Translation.trx("Value"), ReportAlign.Right);
            WriteCell(10, 4, 8, _y, new Translation.trx("Total Value"), ReportAlign.Right);
            WriteCell(10, 4, 9, _y, new Translation.trx("On Order"), ReportAlign.Right);
            SingleLineAdvance3();
        }
        /// <summary>
        /// `productCategories` is a tab-separated list, and items whose untranslated category
        /// description is not in it are skipped.
        /// </summary>
        private void BuildInventoryOverviewReport(string productCategories)
        {
            Logger.LogNet.Debug("BuildInventoryOverviewReport");
            _whichColumnHeader = 5;

            _document = new PDFHeader();
            SetPageDimensions(true);
            _pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);

            var categories = productCategories.Split('\t').ToList();

            // A four-entry grid used only for the title rule; each entry is shifted left by 15, so
            // 36 becomes 21 and 792 becomes 777.
            _columns = new[] { 36, 324, 540, 792 };
            for (var i = 0; i < _columns.Length; i++)
            {
                _columns[i] -= 15;
            }

            var stockItemList = _mgr.FillAllStockItems(_acct.GUID, "");
            StandardReportHeader(new Translation.trx("Inventory Overview"), new Translation.trx("Date:") + " " + PageState.SessionInformation.GetLocalDateTime.Date.ToString(PageState.SessionInformation.LocalShortDatePattern), "");
            // Two lines one unit apart form a double rule under the header, from 21 to 777.
            _pg.DrawLine(_columns[0], _y - 6, _columns[3], _y - 6, Color.Black);
            _pg.DrawLine(_columns[0], _y - 5, _columns[3], _y - 5, Color.Black);
            _y -= 25;

            // The group-break logic below relies on this order, because subtotals are written
            // whenever the family or category differs from the previous printed item.
            stockItemList.Sort(new StockItemList.StockItemSorter("ProductCategoryDescription,ProductFamilyDescription,Name"));

            // A ten-entry grid replaces the first; after the shift it runs 21, 75, 129 and so on
            // up to 777, and cells use indices 0 to 9.
            _columns = new[] { 36, 90, 144, 360, 432, 504, 576, 648, 720, 792 };
            for (var i = 0; i < _columns.Length; i++)
            {
                _columns[i] -= 15;
            }

            IoColumnHeader();

            // Family totals are reset at each family break. Category totals are never reset, so
            // they sum every printed item and feed the grand total.
            double productFamilyTotalOpenValue = 0;
            double productFamilyTotalOnHandValue = 0;
            double productFamilyTotalValue = 0;

            double productCategoryTotalOpenValue = 0;
            double productCategoryTotalOnHandValue = 0;
            double productCategoryTotalValue = 0;

            var productFamilyName = "";
            var productCategoryName = "";
            var codesAlreadyTakenInto = new List<string>();

            foreach (StockItem item in stockItemList)
            {
                var itemNumber = item.MarketingItemNumber;
                // An item number such as "A:123" becomes "123"; numbers with no colon or with
                // several colons are kept whole.
                var parts = item.MarketingItemNumber.Split(':');
                if (parts.Length == 2)
                {
                    itemNumber = parts[1];
                }
                // Numbers are recorded before the filters below run, so a later item sharing a
                // number with a filtered-out item is also dropped.
                if (codesAlreadyTakenInto.Contains(itemNumber))
                {
                    continue;
                }
                codesAlreadyTakenInto.Add(itemNumber);

                // Only an on-hand value of exactly "0" or "" counts as empty here; "0.0" passes
                // through.
                if (item.OnOrderQuantity == 0 && item.OpenQuantity == 0 && (item.QuantityOnHand == "0" || item.QuantityOnHand == ""))
                {
                    continue;
                }

                // The category description is translated in the category context. The translated
                // value drives headings and break detection, while the filter uses the raw
                // description.
                Translator.PushTranslationContext(Translation.TranslationContext.ColorDataProductCategory);
                var productCategory = new Translation.trx(item.ProductCategoryDescription);
                Translator.PopTranslationContext();

                if (!categories.Contains(item.ProductCategoryDescription))
                    continue;

                // The first printed item writes the opening category heading.
                if (productCategoryName == "")
                {
                    WriteCell(14, 4, 0, 3, _y, productCategory, ReportAlign.Left, 1);
                    SingleLineAdvance3();
                    productCategoryName = productCategory;
                }

                if (productFamilyName == "")
                {
                    productFamilyName = item.ProductFamilyDescription;
                }
                // A category change also closes the current family, even when the family name
                // repeats in the new category.
                if (item.ProductFamilyDescription != productFamilyName || productCategory != productCategoryName)
                {
                    WriteCell(10, 4, 0, 3, _y, new Translation.trx("Totals") + " " + productFamilyName, ReportAlign.Left, 1);
                    WriteCell(10, 4, 5, _y, productFamilyTotalOpenValue.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                    WriteCell(10, 4, 7, _y, productFamilyTotalOnHandValue.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                    WriteCell(10, 4, 8, _y, productFamilyTotalValue.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                    SingleLineAdvance3();
                    productFamilyTotalOpenValue = 0;
                    productFamilyTotalOnHandValue = 0;
                    productFamilyTotalValue = 0;
                    productFamilyName = item.ProductFamilyDescription;
                }

                if (productCategory != productCategoryName)
                {
                    SingleLineAdvance3();
                    WriteCell(14, 4, 0, 3, _y, productCategory, ReportAlign.Left, 1);
                    SingleLineAdvance3();
                    productCategoryName = productCategory;
                }

                // This check also treats negative open or on-order quantities as empty. It runs
                // after any pending subtotal or heading has already been written for this item.
                if (item.OnOrderQuantity <= 0 && item.OpenQuantity <= 0 && (item.QuantityOnHand == "0" || item.QuantityOnHand == ""))
                    continue;

                // OpenQuantity is printed as a percentage and capped at 100; the cap changes the
                // item object itself.
                if (item.OpenQuantity > 100)
                {
                    item.OpenQuantity = 100;
                }

                // Example: 40% open at a price of 25.00 gives 10.00, and on-hand "3" gives 75.00,
                // so the item value is 85.00. If on-hand does not parse, its value stays 0.
                var openValue = item.OpenQuantity*item.OwnPrice/100;
                var onHandValue = 0.0;
                double q;
                if (double.TryParse(item.QuantityOnHand, out q))
                {
                    onHandValue = q*item.OwnPrice;
                }

                var itemValue = openValue + onHandValue;

                productFamilyTotalOpenValue += openValue;
                productFamilyTotalOnHandValue += onHandValue;
                productFamilyTotalValue += itemValue;
                productCategoryTotalOpenValue += openValue;
                productCategoryTotalOnHandValue += onHandValue;
                productCategoryTotalValue += itemValue;

                double multiplier;
                // If Size does not parse, the multiplier stays 0.
                double.TryParse(item.Size, out multiplier);

                var sizeString = UOM.CreateAUOM(multiplier, item.UnitOfMeasure).Display("N3", true, MixLogicSettings.Settings.UserCulture);

                WriteCell(10, 3, 1, _y, itemNumber, ReportAlign.Left, 8);
                WriteCell(10, 3, 2, _y, sizeString, ReportAlign.Left, 2);
                WriteCell(10, 3, 3, _y, item.Description, ReportAlign.Left, 2);
                WriteCell(10, 3, 4, _y, item.OpenQuantity.ToString("N2", MixLogicSettings.Settings.UserCulture) + "%", ReportAlign.Right);
                WriteCell(10, 3, 5, _y, openValue.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                WriteCell(10, 3, 6, _y, item.QuantityOnHand, ReportAlign.Right);
                WriteCell(10, 3, 7, _y, onHandValue.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                WriteCell(10, 3, 8, _y, itemValue.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                WriteCell(10, 3, 9, _y, item.OnOrderQuantity.ToString(), ReportAlign.Right);
                SingleLineAdvance3();
            }

            // Subtotal for the last product family
            WriteCell(10, 4, 0, 3, _y, new Translation.trx("Totals") + " " + productFamilyName, ReportAlign.Left, 1);
            WriteCell(10, 4, 5, _y, productFamilyTotalOpenValue.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            WriteCell(10, 4, 7, _y, productFamilyTotalOnHandValue.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            WriteCell(10, 4, 8, _y, productFamilyTotalValue.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            SingleLineAdvance3();


            // When no item was printed, the totals line above still appears, with an empty family
            // name and 0.00 values.
            SingleLineAdvance3();

            // The grand total cell spans from position 0 to the last grid index and shows the
            // accumulated category total.
            WriteCell(10, 4, 0, _columns.Length - 1, _y,
                                new Translation.trx("Total Inventory Value") + "  " +
                                productCategoryTotalValue.ToString("N2", MixLogicSettings.Settings.UserCulture),
                                ReportAlign.Left, 1);

            SingleLineAdvance3();

            _report = caldafen.ObjectMap.ActiveMap.Report;
            _report.AccountGUID = PageState.SessionInformation.AccountGUID;
            _report.OwnerGUID = PageState.SessionInformation.AccountGUID;
            _report.Name = "Inventory Overview";
            // The creation date is stored as the tick count of the local date-time, written as a
            // string.
            _report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
            // The finished PDF is serialized into the report, saved, and then sent with the
            // completion message.
            _report.Document = _document.ToString();

            _mgr.SaveReports(_report);
            SendReportCompleteMessage(_report);
        }

        /// <summary>
        /// Draws a rule 14 units above `_y` across the whole current grid, then five captions. It
        /// uses whatever `_columns` its caller set.
        /// </summary>
        private void SwoColumnHeader()
        {
            _pg.DrawLine(_columns[0], _y + 14, _columns[_columns.Length - 1], _y + 14, Color.Black);
            WriteCell(10, 4, 1, _y, new Translation.trx("Mix #"), ReportAlign.Left, 5);
            WriteCell(10, 4, 2, _y, new Translation.trx("Painter"), ReportAlign.Left, 5);
            WriteCell(10, 4, 3, _y, new Translation.trx("Product"), ReportAlign.Left, 5);
            WriteCell(10, 4, 4, _y, new Translation.trx("Volume"), ReportAlign.Right, 5);
            WriteCell(10, 4, 5, _y, new Translation.trx("Value"), ReportAlign.Right, 5);
            SingleLineAdvance(true);
        }
    }
}

/*
 * Popups used while pouring and opening cans. HandleUnderPour counts the components that have a
 * poured weight and offers Recalc (F5) or Correct (F8). It returns Declined, Confirmed or
 * ConfirmRecalculation. OpenCan lists stock items for the current ingredient's product and
 * preselects the stocking unit. On Enter it may chain the ConfirmOpenCan and OpenNewOrExistingCan
 * popups through HandlePopup before calling data.OpenCan. OpenNewOrExistingCan saves its
 * background under "popup2", so it can open over OpenCan, which uses "popup", without overwriting
 * that saved area.
 */
using Views = JalteNo.Screens;
using System;
using PaintObject;
using AppBrowser;
using JalteNo.Controls;
using caldafen;
using SelreVex;

namespace JalteNo.Screens.Mixing.Alert
{
    public class HandleUnderPour : ScreenBase
    {
        private TTextBox HoldFocus = new TTextBox();

        public override View Start()
        {
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true , true );
            TPanel Title = AddStandardHeader(Popup);
            TLabel lblHeader = new TLabel(Title, 10, 5, 180, 30, "Accept Under Pour", 24, false);

            TPanel Body = AddStandardBody(Popup);
            TLabel lblPrompt = new TLabel(Body, 10, 10, 220, 70, "The current amount is under poured.  Pouring to the correct amount is recommended for good mix quality.  Select cancel below to continue pouring or OK to accept the under pour.", 0, false, false, TLabel.FormatFlags.WrapFormat);
            TPanel Footer = AddStandardFooter(Popup);
            TButton btnOK = new TButton(Footer, "btnOK", 10, 3, 90, 20, "F7", "OK", 0);
            
            // Counts the components with ActualGrams above zero across the colorants, the ratio's
            // product ingredient and the RTS ingredients; if only the base is poured, the count is
            // 1.
            int numberOfActualComponents = 0;
            foreach (PaintObject.FormulaColorant aColorant in Data.currentSession.Mix.Formula.Colorants)
            {
                if (aColorant.ActualGrams > 0)
                    numberOfActualComponents++;
            }
            if (Data.currentSession.Mix.Formula.Ratio.ProductIngredient.ActualGrams > 0)
                numberOfActualComponents++;
            foreach (PaintObject.RTSIngredient rtsIngredient in Data.currentSession.Mix.Formula.Ratio.Ingredients)
            {
                if (((PaintObject.Ingredient)rtsIngredient).ActualGrams > 0)
                    numberOfActualComponents++;
            }

            // Exactly one poured component offers F5 Recalc; any other count, including zero,
            // offers F8 Correct.
            if (numberOfActualComponents == 1)
            {
                TButton btnRecalc = new TButton(Footer, "btnRecalculate", 60, 3, 100, 20, "F5", "Recalc", 0);
            }
            else
            {
                TButton btnCorrect = new TButton(Footer, "btnCorrect", 80, 3, 80, 20, "F8", "Correct", 0);
            }
            TButton btnEnter = AddbtnEnter(Footer, "Cancel");
            
            Popup.Components.Add(HoldFocus);
            return base.Start();
        }
        /// <summary>
        /// All three keys are registered whichever button is shown, so F5 and F8 are both accepted
        /// even when only one of them is displayed.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(KEYCODE.F7);
            AddExitKey(KEYCODE.F5);
            AddExitKey(KEYCODE.F8);
        }
        public override View Show()
        {
            tScreen.StoreBitmap(Popup.Left-1, Popup.Top-1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();

            while (true)
            {
                int retKey = HoldFocus.Focus();
                // F8 "Correct" returns Declined, the same as Enter (Cancel), so the caller goes
                // back to pouring.
                if (retKey == (int)KEYCODE.Enter || retKey == (int)KEYCODE.F8)
                {
                    return KillStandardPopup(View.Declined);
                }
                if (retKey == (int)KEYCODE.F7)
                {
                    return KillStandardPopup(View.Confirmed);
                }
                if (retKey == (int)KEYCODE.F5)
                {
                    // F5 returns ConfirmRecalculation, a result separate from accepting the under
                    // pour.
                    return KillStandardPopup(View.ConfirmRecalculation);
                }
            }
        }
    }

    class OpenNewOrExistingCan : ScreenBase
    {
        private TTextBox HoldFocus = new TTextBox();
        /// <summary>
        /// Formatted in Start as a percentage with two decimals, so 37.5 shows as "37.50%"; a value
        /// set after Start is not displayed.
        /// </summary>
        public double AmountOpen = 0;

        //OpenNewOrExistingCan
        public override View Start()
        {
            Popup = new TPanel(tScreen, 25, 40, 270, 160, true, true);
            TPanel Title = AddStandardHeader(Popup);
            TLabel lblHeader = new TLabel(Title, 10, 5, 220, 30, (string)(Translation.trx)"Open Amount Available", 24, false);
            TPanel Body = AddStandardBody(Popup);

            string displayText = (string)(Translation.trx)"There is an open can containing {0}% in the size selected.";
            displayText = String.Format(displayText, (AmountOpen).ToString("F2"));
            TLabel lblPrompt = new TLabel(Body, 10, 10, 250, 60, displayText, 24, false, false, TLabel.FormatFlags.BreakFormat);
            TLabel lblPromptF7 = new TLabel(Body, 10, 48, 250, 60, (string)(Translation.trx)"Press F7 to use the existing can.", 24, false, false, TLabel.FormatFlags.MultilineFormat);
            TLabel lblPromptOK = new TLabel(Body, 10, 64, 250, 60, (string)(Translation.trx)"Press OK to open a new can.", 24, false, false, TLabel.FormatFlags.MultilineFormat);

            TPanel Footer = AddStandardFooter(Popup);
            TButton btnUseNew = new TButton(Footer, "btnUseExisting", 10, 3, 90, 20, "F7", "Use Existing", 0);
            TButton btnEnter = AddbtnEnter(Footer, "OK");

            Popup.Components.Add(HoldFocus);
            return base.Start();
        }
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(KEYCODE.F7);
        }
        public override View Show()
        {
            // Uses the key "popup2" so the area saved by the OpenCan popup beneath, under "popup",
            // stays intact.
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup2");
            Popup.Render();

            while (true)
            {
                int retKey = HoldFocus.Focus();
                if (retKey == (int)KEYCODE.Enter)
                {
                    tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup2");
                    return View.Response_OpenNewCan;
                }
                if (retKey == (int)KEYCODE.F7)
                {
                    tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup2");
                    return View.Response_UseExistingCan;
                }
            }
        }
    }

    class OpenCan : ScreenBase
    {
        private TArraySelector arSelect = null;
        /// <summary>
        /// Holds the last listed stock item flagged IsStockingUnit, and stays null if none is
        /// flagged.
        /// </summary>
        private PaintObject.StockItem currentOpenCan = null;

        //Start - Open Can
        public override View Start()
        {
            caldafen.QueueItem currentMix = Data.currentSession.Mix;
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true);
            TPanel Title = AddStandardHeader(Popup);
            TLabel lblHeader = new TLabel(Title, 5, 5, 220, 25, "Open New Can", 0, false);
            TPanel Body = AddStandardBody(Popup);
            TLabel lblIngredient = new TLabel(Body, 5, 10, 220, 10, Data.currentSession.CurrentIngredient.IngredientDescription, 0, false);
            arSelect = new TArraySelector(Body, 10, 30, 220, 10, 0, false);

            string firstItem = "";
            foreach (PaintObject.StockItem stkItem in ScreenBase.data.GetStockItems2("", ((PaintObject.MarketingItem)Data.currentSession.CurrentIngredient).ProductId))
            {
                // An item number with exactly one colon shows only the part after it, so "A:123"
                // shows "123"; any other number is shown whole.
                string[] colon = ((PaintObject.MarketingItem)stkItem).MarketingItemNumber.Split(':');
                string shortnum = (colon.Length == 2) ? colon[1] : ((PaintObject.MarketingItem)stkItem).MarketingItemNumber;

                arSelect.AddwithTag(stkItem, shortnum + " - " + ((PaintObject.MarketingItem)stkItem).Size + " " + ((PaintObject.MarketingItem)stkItem).UnitOfMeasure);
                if (stkItem.IsStockingUnit)
                {
                    firstItem = shortnum + " - " + ((PaintObject.MarketingItem)stkItem).Size + " " + ((PaintObject.MarketingItem)stkItem).UnitOfMeasure;
                    currentOpenCan = stkItem;
                }
            }
            // Preselects the stocking unit's row using the same display text built in the loop.
            arSelect.SetValue(firstItem);
            TPanel Footer = AddStandardFooter(Popup);
            TButton btnExit = AddbtnEsc(Footer);
            TButton btnEnter = AddbtnEnter(Footer, "OK");

            return base.Start();
        }
        public override View Show()
        {
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();

            bool fExit = false;
            do
            {
                int retKey = arSelect.Focus();
                if (retKey == (int)KEYCODE.Enter)
                {
                    Views.View result = Views.View.Confirmed;

                    // Confirmation is asked only when the stocking unit's open quantity exceeds
                    // 20: 25 prompts and 20 does not. Without a stocking unit, the result stays
                    // Confirmed.
                    if (currentOpenCan != null && currentOpenCan.OpenQuantity > 20)
                    {
                        result = HandlePopup(Views.View.ConfirmOpenCan);
                    }
                    // Declining ConfirmOpenCan keeps the selector open for another choice.
                    if (result == Views.View.Confirmed)
                    {
                        // The selector's Tag holds the stock item attached to the chosen row by
                        // AddwithTag.
                        StockItem item = (StockItem)arSelect.Tag;
                        bool openSelect = true;

                        // The new-or-existing question is asked only for a non-stocking item with
                        // open quantity; any answer other than Response_UseExistingCan opens a new
                        // can.
                        if (item.OpenQuantity > 0 && !item.IsStockingUnit)
                        {
                            result = HandlePopup(Views.View.OpenNewOrExistingCan);
                            if (result == Views.View.Response_UseExistingCan)
                            {
                                openSelect = false;
                            }

                        }
                        // The second argument is true only when the user chose the existing can.
                        data.OpenCan(item, !openSelect);
                        fExit = true;
                    }
                }
                else if (retKey == (int)KEYCODE.ESC)
                {
                    fExit = true;
                }
            } while (!fExit);

            // Both the completed Enter path and Esc restore the saved area and return View.Backup.
            tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
            return View.Backup;
        }
    }
}

/*
 * Mixing alert popups, each built in Start as a 240x160 panel at (40,40) and drawn in Show after
 * the covered screen area is saved under "popup". WorkOrdersRemoved, StockNumberRemoved,
 * TinRemoved and WeightDoesNotMatch focus a hidden text box and loop until a handled key arrives,
 * then return through KillStandardPopup with the chosen View. In TinRemoved, F7 also cancels the
 * queued mix through UpdateQueueItem("Cancel"). WeightDoesNotMatch works out its weights from the
 * session's mix at Start. MixDetails shows the mix type, amount, number and billing reference, and
 * returns View.Backup after one key.
 */
using System;
using PaintObject;
using AppBrowser;
using JalteNo.Controls;
using caldafen;
using SelreVex;

namespace JalteNo.Screens.Mixing.Alert
{
    public class WorkOrdersRemoved : ScreenBase
    {
        /// <summary>
        /// Added to the popup in Start; in Show its Focus call returns the key that ended input.
        /// </summary>
        private TTextBox HoldFocus = new TTextBox();
        
        public override View Start()
        {
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true , true );
            TPanel Title = AddStandardHeader(Popup);
            TLabel lblHeader = new TLabel(Title, 10, 5, 180, 30, "Work orders removed" , 24, false);

            TPanel Body = AddStandardBody(Popup);
            TLabel lblPrompt = new TLabel(Body, 10, 10, 220, 70, "This action will remove all work order references from the mix.", 24, false, false, TLabel.FormatFlags.MultilineFormat);
            TPanel Footer = AddStandardFooter(Popup);
            // F7 is labelled OK, and the Enter button is labelled Cancel, so Enter declines and F7
            // confirms.
            TButton btnOK = new TButton(Footer, "btnOK", 10, 3, 90, 20, "F7", "OK", 0);
            TButton btnEnter = AddbtnEnter(Footer, "Cancel");
            Popup.Components.Add(HoldFocus);
            return base.Start();
        }
        /// <summary>
        /// Registers F7 so Focus can return it alongside Enter.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(KEYCODE.F7);
        }
        public override View Show()
        {
            tScreen.StoreBitmap(Popup.Left-1, Popup.Top-1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();

            // Only Enter (Declined) and F7 (Confirmed) leave the loop; Esc and every other key go
            // back to Focus.
            while (true)
            {
                int retKey = HoldFocus.Focus();
                if (retKey == (int)KEYCODE.Enter)
                {
                    return KillStandardPopup(View.Declined);
                }
                if (retKey == (int)KEYCODE.F7)
                {
                    return KillStandardPopup(View.Confirmed);
                }
            }
        }
    }

    public class StockNumberRemoved : ScreenBase
    {
        private TTextBox HoldFocus = new TTextBox();
        
        public override View Start()
        {
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true , true );
            TPanel Title = AddStandardHeader(Popup);
            TLabel lblHeader = new TLabel(Title, 10, 5, 180, 30, "Stock number removed", 24, false);
            TPanel Body = AddStandardBody(Popup);
            TLabel lblPrompt = new TLabel(Body, 10, 10, 220, 70, "This action will remove the stock number reference from the mix.", 24, false, false, TLabel.FormatFlags.MultilineFormat);                               
            TPanel Footer = AddStandardFooter(Popup);
            // Same key layout as WorkOrdersRemoved: F7 confirms and Enter, labelled Cancel,
            // declines.
            TButton btnOK = new TButton(Footer, "btnOK", 10, 3, 90, 20, "F7", "OK", 0);
            TButton btnEnter = AddbtnEnter(Footer, "Cancel");
            
            Popup.Components.Add(HoldFocus);
            return base.Start();
        }
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(KEYCODE.F7);
        }
        public override View Show()
        {
            tScreen.StoreBitmap(Popup.Left-1, Popup.Top-1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();

            while (true)
            {
                // Loops until Enter or F7; no other key closes this popup.
                int retKey = HoldFocus.Focus();
                if (retKey == (int)KEYCODE.Enter)
                {
                    return KillStandardPopup(View.Declined);
                }
                if (retKey == (int)KEYCODE.F7)
                {
                    return KillStandardPopup(View.Confirmed);
                }
            }
        }
    }


    public class TinRemoved : ScreenBase
    {
        private TTextBox HoldFocus = new TTextBox();
        
        public override View Start()
        {
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true , true );
            TPanel Title = AddStandardHeader(Popup);
            TLabel lblHeader = new TLabel(Title, 10, 5, 180, 30, "Can Removed from Scale", 24, false);
            TPanel Body = AddStandardBody(Popup);
            TLabel lblPrompt = new TLabel(Body, 10, 10, 220, 70, "Return the can to the scale to continue the mixing process.", 24, false, false, TLabel.FormatFlags.MultilineFormat);                               
            TPanel Footer = AddStandardFooter(Popup);
            // Here F7 is labelled "Cancel Mix" and Enter is labelled "OK", reversing the labels of
            // the other popups while F7 still returns Confirmed.
            TButton btnOK = new TButton(Footer, "btnCancel", 10, 3, 100, 20, "F7", "Cancel Mix", 0);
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
            tScreen.StoreBitmap(Popup.Left-1, Popup.Top-1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();

            while (true)
            {
                int retKey = HoldFocus.Focus();
                if (retKey == (int)KEYCODE.F7)
                {
                    // The queue item is set to "Cancel" before Confirmed is returned, so Confirmed
                    // means the mix was already cancelled in the data layer; Enter returns
                    // Declined and leaves the mix as it was.
                    ScreenBase.data.UpdateQueueItem("Cancel");
                    return KillStandardPopup(View.Confirmed);
                }
                if (retKey == (int)KEYCODE.Enter)
                {
                    return KillStandardPopup(View.Declined);
                }
            }
        }
    }

    public class WeightDoesNotMatch : ScreenBase
    {
        private TTextBox HoldFocus = new TTextBox();
        
        public override View Start()
        {
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true , true );
            TPanel Title = AddStandardHeader(Popup);
            TLabel lblHeader = new TLabel(Title, 10, 5, 220, 30, ("The Weight does not match"), 24, false);
            TPanel Body = AddStandardBody(Popup);
            // The container weight shown is the stored offset plus the current scale reading: an
            // offset of 250.0 and a reading of 12.4 show 262.4 against 250.0 stored.
            double toZero = Data.currentSession.Mix.WeightOffset() + Data.currentSession.ScaleWeight;
            // Both weights are formatted once at Start with one decimal, so the text does not
            // change while the popup stays open.
            string strDisplay = string.Format((string)(Translation.trx)"The weight of the container {0} does not match the weight that was stored {1}. You cannot proceed until the weights match. Please check the can and scale.", toZero.ToString("F1"), Data.currentSession.Mix.WeightOffset().ToString("F1"));
            TLabel lblPrompt = new TLabel(Body, 10, 10, 220, 170, strDisplay, 24, false, false, TLabel.FormatFlags.WrapFormat);                               
            TPanel Footer = AddStandardFooter(Popup);
            TButton btnOK = AddbtnEnter(Footer, "OK");
            
            Popup.Components.Add(HoldFocus);
            return base.Start();
        }
        /// <summary>
        /// Adds no extra exit keys, so only Enter leaves Show.
        /// </summary>
        protected override void SetGlobalExitKeys() {
            //nothing
        }
        public override View Show()
        {
            tScreen.StoreBitmap(Popup.Left-1, Popup.Top-1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();

            while (true)
            {
                int retKey = HoldFocus.Focus();
                if (retKey == (int)KEYCODE.Enter)
                {
                    // Returns Declined, the popup's only outcome.
                    return KillStandardPopup(View.Declined);
                }
            }
        }
    }

    public class MixDetails : ScreenBase
    {
        private TTextBox HoldFocus = new TTextBox();
        
        public override View Start()
        {
            // Reads Data.currentSession.Mix at Start, so a current session with a mix must exist
            // before this popup is built.
            caldafen.QueueItem currentMix = Data.currentSession.Mix;
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true , true );
            TPanel Title = AddStandardHeader(Popup);
            TLabel lblHeader = new TLabel(Title, 5, 5, 220, 25, "Mix Details", 0, false);
            TPanel Body = AddStandardBody(Popup);
            // The first row joins the translated mix type and displayed amount with
            // GetCommaSeparatedString; the blank labels at y 25 and 55 space out the rows.
            TLabel lblPrompt = new TLabel(Body, 5, 10, 220, 10, GetCommaSeparatedString(currentMix.trxMixType, currentMix.Amount.Display()), 0, false);                               
            TLabel lblIgnored = new TLabel(Body, 5, 25, 220, 10, " ", 0, false);                               
            TLabel lblNumber = new TLabel(Body, 5, 40, 220, 10, (string)(Translation.trx)"Mix Number: " + currentMix.MixNumber, 0, false);                               
            TLabel lblIgnore = new TLabel(Body, 5, 55, 220, 10, " ", 0, false);                               

            // Billing types are compared without regard to case; any type other than "stock
            // number" or "work order" shows no billing row.
            if (String.Compare(currentMix.BillingType,"stock number",true )==0 )
            {
                TLabel lblData = new TLabel(Body, 5, 70, 230, 30, currentMix.trxBillingType + ": " + currentMix.BillingNumber, 0, false, false, TLabel.FormatFlags.BreakFormat);
            }
            else if (String.Compare(currentMix.BillingType, "work order", true) == 0)
            {
                // A work order puts the label and the number in separate columns, 85 and 145
                // pixels wide, so a long number breaks within its own column.
                TLabel lblWO1 = new TLabel(Body, 5, 70, 85, 30, currentMix.trxBillingType + ": ", 0, false, false, TLabel.FormatFlags.BreakFormat);
                TLabel lblWO2 = new TLabel(Body, 90, 70, 145, 30, currentMix.BillingNumber, 0, false, false, TLabel.FormatFlags.BreakFormat);
            }                           
            TPanel Footer = AddStandardFooter(Popup);
            TButton btnOK = AddbtnEnter(Footer, "OK");
                        
            return base.Start();
        }
        public override View Show()
        {            
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();
            // Any key that ends Focus closes the popup; the saved area is restored here directly
            // rather than through KillStandardPopup.
            HoldFocus.Focus();    
            tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
            return View.Backup;
        }
    }
}

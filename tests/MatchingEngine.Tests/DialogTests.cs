/*
 * Opens the search, generate and correction dialogs in turn, pumps the message loop until each
 * one's background search ends, and checks that each finished while still showing. The car and
 * sprayout measurements are predicted by InMemoryLoader from two formulas that differ by 0.05 in
 * two shares, then converted to AM3.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using SELROTEC.Automatchic.Controls;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.SmartCorrection;
using Xunit;

namespace MatchingEngine.Tests
{
    /// <summary>The SELROTEC.Automatchic dialogs, with the inputs SELROTEC.Automatchic.Facade passes them, open, run their search against the stand-in database and close (under Xvfb).</summary>
    [Collection("automatchic-db")]
    public class DialogTests
    {
        [Fact]
        public void SearchGenerateAndCorrectionDialogsOpenRunAndClose()
        {
            var loader = new InMemoryLoader();
            var car = InMemoryLoader.AsAm3(loader.Predict(InMemoryLoader.Formula(0.85, 0, 0.15, 0)));
            var sprayout = InMemoryLoader.AsAm3(loader.Predict(InMemoryLoader.Formula(0.9, 0, 0.1, 0)));
            var formula = new Formula();
            formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Undefined) { ColorantName = "W", ColorantNumber = 1, Concentration = 0.9 });
            formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Undefined) { ColorantName = "R", ColorantNumber = 3, Concentration = 0.1 });
            var imitation = new Imitation { ProductNumber = 1, ProductName = "Test solid", IsSolidFormula = true, Carmakes = new string[0], Colorcodes = new string[0], Formulas = { formula } };
            var colorants = new[] { "W", "K", "R", "Y" };
            var culture = new CultureInfo("en-GB");

            Form[] dialogs =
            {
                new SearchDialog("Red", "Test solid", car, true, 375, string.Empty, colorants, null, null, -1, culture, 1.0, "liter", false, null),
                new GenerateDialog("Red", "Test solid", car, 375, string.Empty, colorants, culture, 1.0, "liter", false),
                new CorrectionDialog("Red", "Test solid", car, sprayout, car, imitation, true, 375, culture, 1.0, "liter", false)
            };
            foreach (var dialog in dialogs)
            {
                dialog.Show();
                // The worker is read by reflection from the private _backgroundWorker field; if a
                // dialog lacked that field, GetField would return null and GetValue would throw.
                var worker = (BackgroundWorker)dialog.GetType().GetField("_backgroundWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                var end = DateTime.Now.AddSeconds(60);
                do
                {
                    // DoEvents pumps messages so the dialog can appear and the worker's completion
                    // can run. The loop ends once the worker is idle and the dialog visible, or
                    // after 60 seconds.
                    Application.DoEvents();
                }
                while ((worker.IsBusy || !dialog.Visible) && DateTime.Now < end);

                // On timeout, IsBusy is still true or the dialog hidden, and the failure names the
                // dialog's title.
                Assert.False(worker.IsBusy, dialog.Text);
                Assert.True(dialog.Visible, dialog.Text);
                // Closing and disposing before the next dialog opens means only one dialog is open
                // at a time.
                dialog.Close();
                dialog.Dispose();
            }
        }
    }
}

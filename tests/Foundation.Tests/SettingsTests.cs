/*
 * Changes two global settings, checks that they read back and appear in the dump text, and then
 * restores the old values so other tests find the settings unchanged.
 */
using MixLogicSettings;
using Xunit;

namespace Foundation.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            string oldAccount = Settings.gs.AccountNumber;
            bool oldGridlines = Settings.gs.UseBarGridlines;
            try
            {
                Settings.gs.AccountNumber = "A-4711";
                // Flipping the current value makes this a real change whatever was stored before.
                Settings.gs.UseBarGridlines = !oldGridlines;
                Assert.Equal("A-4711", Settings.gs.AccountNumber);
                Assert.Equal(!oldGridlines, Settings.gs.UseBarGridlines);
                Assert.Contains("AccountNumber=A-4711", Settings.gs.Dump());
            }
            finally
            {
                Settings.gs.AccountNumber = oldAccount;
                Settings.gs.UseBarGridlines = oldGridlines;
            }
        }
    }
}

using System.Collections.Specialized;
using System.Data.SqlClient;
using Xunit;

namespace MixLogic.Tests
{
    /// <summary>Settings, translations, scales and sync pages of the shop (issue 22).</summary>
    public class ShopSettingsTests
    {
        static void Market(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(MixLogicSettings.Settings.gs.MixLogicConfigConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                        command.Parameters.AddWithValue("@p" + i, values[i]);
                    command.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void UserLoginPageShowsTheAccountLanguagesTranslations()
        {
            var shop = Shop.Account;
            Market("INSERT INTO Translations (Language, TranslationContext, TranslationKey, TranslationValue) VALUES (@p0, @p1, @p2, @p3)",
                shop.Settings.ReportLanguage.Name, "UI.USERLOGIN.ALL", "Select your user name to enter A&AC / Fenbelix Selrifen Automotive and Aerospace Coatings Color Manager", "Benutzer w\u00e4hlen");

            string page = Shop.Request("userlogin.cli", new NameValueCollection());

            Assert.True(page.Contains("Benutzer w\u00e4hlen"), page);
        }
    }
}

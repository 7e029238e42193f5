using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace MixLogic.Tests
{
    /// <summary>Settings, translations, scales and sync pages of the shop.</summary>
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
            // Only read to force Shop's static setup before Market uses the connection string.
            var shop = Shop.Account;
            // The language column takes the account's own report language name, so the row matches
            // whatever language CreateAccount gave the shop.
            Market("INSERT INTO Translations (Language, TranslationContext, TranslationKey, TranslationValue) VALUES (@p0, @p1, @p2, @p3)",
                shop.Settings.ReportLanguage.Name, "UI.USERLOGIN.ALL", "Select your user name to enter A&AC / Fenbelix Selrifen Automotive and Aerospace Coatings Color Manager", "Benutzer w\u00e4hlen");

            string page = Shop.Request("userlogin.cli", new NameValueCollection());

            // Passing the page as the message prints the rendered HTML when the check fails.
            Assert.True(page.Contains("Benutzer w\u00e4hlen"), page);
        }

        [Fact]
        public void ColorDocumentationSettingsListAVariantDocumentationAsAVariant()
        {
            var shop = Shop.Account;
            // A brand, a usage, their link with IsStandard 0 and a documentation update make one
            // non-standard documentation for the page to list.
            Market("INSERT INTO Brand (BrandId, BrandNumber, StandardDescription) VALUES (922, @p0, @p1)", "922", "Docs Brand");
            Market("INSERT INTO Usage (UsageId, Description) VALUES (9221, @p0)", "Docs Variant Book");
            Market("INSERT INTO Usage_Brand (BrandId, IsStandard, UsageId) VALUES (922, 0, 9221)");
            Market("INSERT INTO Usage_Documentation (UpdateNumber, UsageId) VALUES (3, 9221)");

            string page = Shop.Request("colordocsettings.cli", new NameValueCollection());

            // the page script sorts each documentation into the standards or the variants tab by IsVariant
            var doc = Regex.Match(page, @"tmp\.Name = 'Docs\\u0020Variant\\u0020Book';.*?tmp\.IsVariant = (\w+);", RegexOptions.Singleline);
            Assert.True(doc.Success, page);
            Assert.Equal("true", doc.Groups[1].Value);
        }

        [Fact]
        public void PreferencesOfferTheMeasurementsPanelWhenTheServerHasTheAutomatchicDatabase()
        {
            var shop = Shop.Account;
            SqlServerStandIn.Program.LoadScript(Path.Combine(Path.GetDirectoryName(typeof(Shop).Assembly.Location), "..", "db", "Automatchic.sql"));
            MixLogicSettings.Settings.gs.AMConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString.Replace("db20Market", "Automatchic");

            string page = Shop.Request("preferences.cli", new NameValueCollection());

            // the database list (GetSchema "Databases") finds Automatchic: the spectrophotometer choice, not the note of no database
            Assert.True(page.Contains("AM3-ColorChecker"), page);
        }

        [Fact]
        public void ScaleWizardSavesANewMixingScaleOnTheWorkstation()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            // The first scale type the manager lists; its GUID is posted as lblGuid.
            caldafen.MixingScaleType type = (caldafen.MixingScaleType)manager.FillMixingScaleTypes()[0];

            Shop.Request("pb_scalewizard.cli", new NameValueCollection {
                { "lblUserGuid", "new" }, { "lblGuid", type.GUID }, { "LocationName", "Wizard Booth" }, { "ConnectionPort", "COM3" },
                { "Capacity", "7500" }, { "Precision", "10" }, { "ScaleResponseTime", "50" }, { "StabilityofEnvironment", "Normal" } });

            // The session Shop created holds the workstation GUID, so the scale is looked for on
            // the workstation the request ran under.
            var session = (AppObject.SessionInformation)AppObject.Globals.GetStateObject(Shop.SessionId);
            var workstation = (caldafen.Workstation)manager.FillWorkStations("", session.WorkStationGUID)[0];
            // Loads the workstation's referenced objects so MixingScales can be searched.
            manager.AddAllReferences(workstation);
            Assert.Contains(workstation.MixingScales, s => ((caldafen.MixingScale)s).Location == "Wizard Booth" && ((caldafen.MixingScale)s).CommunicationsPort == "COM3");
        }

        [Fact]
        public void GetUpdateNumberAnswersTheMarketsNewestApprovedUpdate()
        {
            var shop = Shop.Account;
            // The market column takes the configured market name, so the row belongs to the shop's
            // own market.
            Market("INSERT INTO MarketUpdates (UpdateNumber, Market, Approved, ApprovedDate, Description) VALUES (@p0, @p1, @p2, @p3, @p4)",
                "2201", MixLogicSettings.Settings.gs.MarketName, "Yes", new System.DateTime(2026, 1, 5), "January colours");

            string reply = Shop.Request("getupdatenumber.cli", new NameValueCollection());

            // The reply is CRLF-separated lines: the update number first, then its description.
            Assert.True(reply.StartsWith("2201\r\nJanuary colours\r\n"), reply);
        }

        [Fact]
        public void GetUpdateNumberAnswersTheRegionsLatestAMVersion()
        {
            var shop = Shop.Account;
            Market("INSERT INTO AMVersion (RegionCode, VersionNumber, ScriptInAMConfig, ReleaseDate) VALUES (@p0, @p1, @p2, @p3)",
                "EU", "2025.4", true, new System.DateTime(2025, 10, 1));

            string reply = Shop.Request("getupdatenumber.cli", new NameValueCollection { { "AMRegionCode", "EU" } });

            // CRLF is normalised to LF before splitting; index 2 is the third line of the reply.
            Assert.Equal("2025.4", reply.Replace("\r\n", "\n").Split('\n')[2]);
        }

        [Fact]
        public void SyncLogKeepsEveryUpdateNumberRequest()
        {
            var shop = Shop.Account;
            // Counts GetUpdateNumber rows in the config catalog's SyncLog, reached by swapping the
            // catalog name in the market connection string.
            Func<int> logged = () =>
            {
                using (var connection = new SqlConnection(MixLogicSettings.Settings.gs.MixLogicConfigConnectionString.Replace("db20Market", "MixitConfig")))
                {
                    connection.Open();
                    return (int)new SqlCommand("SELECT COUNT(*) FROM SyncLog WHERE Source = 'GetUpdateNumber'", connection).ExecuteScalar();
                }
            };
            // Counting first makes the check relative, so requests from earlier tests don't
            // matter.
            int before = logged();

            // the same pooled connection serves each request's log write after the first
            Shop.Request("getupdatenumber.cli", new NameValueCollection());
            Shop.Request("getupdatenumber.cli", new NameValueCollection());
            Shop.Request("getupdatenumber.cli", new NameValueCollection());

            // Three requests must add exactly three rows.
            Assert.Equal(before + 3, logged());
        }

        [Fact]
        public void AccountSettingsFromNameValueStringsTakeTheReportLanguageAndMeasureByName()
        {
            var shop = Shop.Account;

            // This assignment compiles only through a user-defined conversion from string[] on
            // AccountSettings; each entry is Name=Value.
            caldafen.AccountSettings settings = new[] { "ReportLanguage=Deutsch", "ReportUnitOfMeasure=Liter", "ShopName=Booth Seven" };

            Assert.Equal("Deutsch", settings.ReportLanguage.Name);
            Assert.Equal("Liter", settings.ReportUnitOfMeasure.Name);
            Assert.Equal("Booth Seven", settings.ShopName);
        }

        [Fact]
        public void AccountsAreLookedUpByTheirLogin()
        {
            var shop = Shop.Account;
            // A manager built directly with "Global" instead of taken from ManagerFactory.
            var manager = new UniversalManagement.Manager("Global");

            // An unknown login gives an empty list.
            Assert.Equal(0, manager.FillAccounts("NOSUCHSHOP").Count);
            Assert.Equal(shop.GUID, manager.FillAccounts(shop.Login)[0].GUID);
        }

        /// <summary>
        /// Writes two date strings 18 days apart into the named field through the object's indexer,
        /// then compares them in both orders. It returns true only if early sorts first and late
        /// sorts last. If early and late were one instance, the second write would overwrite the
        /// first and both comparisons would see equal values.
        /// </summary>
        static bool EarlierDateSortsFirst<T>(T early, T late, string field, System.Collections.Generic.IComparer<T> sorter) where T : BaseObject.PropertyObject
        {
            early[field] = "2026-03-02";
            late[field] = "2026-03-20";
            return sorter.Compare(early, late) < 0 && sorter.Compare(late, early) > 0;
        }

        [Fact]
        public void ListSortersPutTheEarlierDateFirstWhenAscending()
        {
            var shop = Shop.Account;
            var map = caldafen.ObjectMap.ActiveMap;

            Assert.True(EarlierDateSortsFirst(map.FavoriteRatio, map.FavoriteRatio, "DateCreated", new caldafen.FavoriteRatioList.FavoriteRatioSorter("DateCreated")));
            Assert.True(EarlierDateSortsFirst(map.Feature, map.Feature, "DateCreated", new caldafen.FeatureList.FeatureSorter("DateCreated")));
            Assert.True(EarlierDateSortsFirst(map.MixingScale, map.MixingScale, "DateCreated", new caldafen.MixingScaleList.MixingScaleSorter("DateCreated")));
            Assert.True(EarlierDateSortsFirst(map.SyncSyncLogic, map.SyncSyncLogic, "SyncLogicUpdateNumber", new caldafen.SyncSyncLogicList.SyncSyncLogicSorter("SyncLogicUpdateNumber")));
            Assert.True(EarlierDateSortsFirst(map.SyncUpSync, map.SyncUpSync, "SyncDateOfLastUpload", new caldafen.SyncUpSyncList.SyncUpSyncSorter("SyncDateOfLastUpload")));
            Assert.True(EarlierDateSortsFirst(map.SystemData, map.SystemData, "OSVersion", new caldafen.SystemDataList.SystemDataSorter("OSVersion")));
        }
    }
}

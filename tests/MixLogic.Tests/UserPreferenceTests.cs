/*
 * Calls the user preference pages through Shop.Request under the shop session and checks they act
 * only for the session's own user. A preference stored for another GUID is neither changed by a
 * write nor returned by a read. The second test posts the shop preferences page with one feature
 * disabled and re-enables all of them in finally.
 */
using System;
using System.Collections.Specialized;
using Xunit;

namespace MixLogic.Tests
{
    /// <summary>The user preference pages that the page scripts call (getuserpreference.cli, setuserpreference.cli).</summary>
    public class UserPreferenceTests
    {
        /// <summary>
        /// Returns the page's body: the stored value, or "" when nothing is answered.
        /// </summary>
        static string Get(string userguid, string name)
        {
            return Shop.Request("getuserpreference.cli", new NameValueCollection { { "userguid", userguid }, { "prefname", name } });
        }

        static void Set(string userguid, string name, string value)
        {
            Shop.Request("setuserpreference.cli", new NameValueCollection { { "userguid", userguid }, { "prefname", name }, { "prefvalue", value } });
        }

        [Fact]
        public void PreferencePagesWriteAndReadOnlyTheSessionUsersOwn()
        {
            // The user logged in by Shop's pb_userlogin request.
            string self = ((AppObject.SessionInformation)AppObject.Globals.GetStateObject(Shop.SessionId)).UserGUID;
            string other = Guid.NewGuid().ToString();
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            UniversalObject.UserPreference pref = UniversalObject.ObjectMap.ActiveMap.UserPreference;
            // A row for a user other than the session's, stored through the manager so it exists
            // before either page runs.
            pref.OwnerGUID = other;
            pref.Name = "JobGridWidths";
            pref.PreferenceValue = "120";
            manager.SaveUserPreferences(pref);

            Set(other, "JobGridWidths", "80");
            Set(self, "JobGridWidths", "70");

            // The other user's row exists, but the read still answers "", as does a read with an
            // empty preference name.
            Assert.Equal("", Get(other, "JobGridWidths"));
            Assert.Equal("", Get(other, ""));
            Assert.Equal("70", Get(self, "JobGridWidths"));
            // The other user still has exactly one row, holding 120, so Set for that user neither
            // updated it nor added one.
            UniversalObject.UserPreferenceList others = manager.FillUserPreference(other);
            Assert.Equal(1, others.Count);
            Assert.Equal("120", others[0].PreferenceValue);
        }

        /// <summary>
        /// The shop preferences page posted back (pb_preferences.cli) with every ready-to-spray feature select, one set
        /// to Disabled: that feature is saved off, the others on.
        /// </summary>
        [Fact]
        public void ShopPreferencesSaveAFeatureSetToDisabledAsOff()
        {
            var shop = Shop.Account;
            // Collects the name of every select that starts with SOFTWAREFEATURE_. At least two
            // are needed so one can be disabled and another left enabled.
            var selects = System.Text.RegularExpressions.Regex.Matches(Shop.Request("preferences.cli", new NameValueCollection()), @"<select[^>]*name=""(SOFTWAREFEATURE_[^""]+)""");
            Assert.True(selects.Count > 1);
            var post = new NameValueCollection();
            foreach (System.Text.RegularExpressions.Match m in selects)
                post[m.Groups[1].Value] = post.Count == 0 ? "Disabled" : "Enabled";
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            var group = (caldafen.AccountGroup)manager.FillAccountGroups("", shop.OwnerGUID)[0];
            // The group's features, loaded before the post, give the list to check against.
            manager.AddAllReferences(group);
            try
            {
                Shop.Request("pb_preferences.cli", post);

                var account = (caldafen.Account)manager.FillAccounts("", shop.GUID, "", "")[0];
                manager.AddAllReferences(account);
                // The posted key is SOFTWAREFEATURE_ plus the feature GUID, while the account's
                // flag is read by SettingReference. A group feature with no select reads as null,
                // so it is expected off.
                foreach (caldafen.SoftwareFeature feature in group.SoftwareFeatures)
                    Assert.Equal(post["SOFTWAREFEATURE_" + feature.GUID] == "Enabled", account.SoftwareFeature[feature.SettingReference]);
            }
            finally
            {
                // Posts every feature as Enabled again, even after a failed assertion, so later
                // tests start with all features on.
                foreach (string name in post.AllKeys) post[name] = "Enabled";
                Shop.Request("pb_preferences.cli", post);
            }
        }
    }
}

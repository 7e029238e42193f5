using System;
using System.Collections.Specialized;
using Xunit;

namespace MixLogic.Tests
{
    /// <summary>The user preference pages that the page scripts call (getuserpreference.cli, setuserpreference.cli).</summary>
    public class UserPreferenceTests
    {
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
            string self = ((AppObject.SessionInformation)AppObject.Globals.GetStateObject(Shop.SessionId)).UserGUID;
            string other = Guid.NewGuid().ToString();
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            UniversalObject.UserPreference pref = UniversalObject.ObjectMap.ActiveMap.UserPreference;
            pref.OwnerGUID = other;
            pref.Name = "JobGridWidths";
            pref.PreferenceValue = "120";
            manager.SaveUserPreferences(pref);

            Set(other, "JobGridWidths", "80");
            Set(self, "JobGridWidths", "70");

            Assert.Equal("", Get(other, "JobGridWidths"));
            Assert.Equal("", Get(other, ""));
            Assert.Equal("70", Get(self, "JobGridWidths"));
            UniversalObject.UserPreferenceList others = manager.FillUserPreference(other);
            Assert.Equal(1, others.Count);
            Assert.Equal("120", others[0].PreferenceValue);
        }
    }
}

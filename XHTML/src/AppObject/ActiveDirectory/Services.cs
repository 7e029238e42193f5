/*
 * Checks whether a user can bind to Active Directory with the given credentials and belongs to a
 * named group. ValidateUser builds an escaped LDAP filter for the account,
 * GetActiveDirectoryObject searches the domain as that user for the person and its memberOf
 * values, and ValidateUser then scans each group distinguished name for a matching CN.
 */
using System;
using System.DirectoryServices;

namespace AppObject.ActiveDirectory
{
	public class Services
	{
		public static bool ValidateUser(string domain, string username, string password, string group)
		{
			try
			{
				// Backslash is escaped first so the backslashes added for the other characters are
				// not escaped a second time.
				string safeUsername = (username ?? string.Empty).Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
				string filter = string.Format("(&(ObjectClass={0})(sAMAccountName={1}))", "person", safeUsername);
				DirectoryEntry result = GetActiveDirectoryObject(filter, domain, username, password, new string[] {"memberOf"});
			
				// Reading NativeObject forces a bind, so a bind failure shows up here as an
				// exception.
				object nativeObject = result.NativeObject;
				for (int i=0; i<result.Properties["memberOf"].Count; i++ )
				{
					string tempGroupName = result.Properties["memberOf"][i].ToString();
					string[] temp = tempGroupName.Split(',');
					foreach(String sx in temp)
					{
						string[] temp1 = sx.Split('=');
						// A value such as CN=Sales,OU=Groups splits into CN=Sales and OU=Groups,
						// and only the CN part is compared, ignoring case, so a group of sales
						// matches.
						if (temp1[0].ToLower() =="cn") 
						{
							if (String.Compare(group,temp1[1],true) == 0)
							{
								return true;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception( ex.Message );  
			}
			return false;
		}

		private static DirectoryEntry GetActiveDirectoryObject(string filter, string domain,string username,string pwd, string[] properties)
		{
			SearchResult result = null;
			DirectoryEntry entry = new DirectoryEntry("LDAP://" + domain,username,pwd,AuthenticationTypes.Secure);
			try
			{
				DirectorySearcher searcher = new DirectorySearcher(entry);
				try
				{
					searcher.SearchScope = SearchScope.Subtree;
					searcher.ReferralChasing = ReferralChasingOption.All;
					searcher.PropertiesToLoad.AddRange(properties);
					searcher.Filter = filter;
					result = searcher.FindOne();
				}
				finally
				{
					searcher.Dispose();
				}
			}
			finally
			{
				entry.Close();
			}
			// When nothing matches, FindOne gives null and this call throws, which ValidateUser
			// turns into an Exception.
			return result.GetDirectoryEntry();
		}
	}
}

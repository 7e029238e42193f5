/*
 * Holds a user's display name, which is empty until set.
 */
using System;

namespace AppObject
{
	public class UserProfile
	{
		public String DisplayName ="";
		public UserProfile()
		{
		}
	}
}

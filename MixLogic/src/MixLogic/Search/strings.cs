namespace MixLogic.Search
{
	/// <summary>
	/// Search messages are written into page scripts inside single quotes, so the translation is
	/// taken in its script-safe (strx) form.
	/// </summary>
	internal static class strings
	{
		public static string Get(string english)
		{
			return new Translation.strx(english);
		}
	}
}

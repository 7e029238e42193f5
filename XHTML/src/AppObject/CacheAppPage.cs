/*
 * An AppPage whose constructor sets its SaveInCache property to true.
 */
namespace AppObject
{
	public class CacheAppPage:AppPage
	{
		public CacheAppPage()
		{
			Property.SaveInCache = true;
		}
	}
}

using UniversalObject;

namespace PaintObject.ObjectExtension
{
	/// <summary>
	/// Lets the paint object map call AddOwnerReferenceNames on the object itself; the work is
	/// done by UniversalObject.ObjectExtension.ObjectMap.AddOwnerReferenceNames.
	/// </summary>
	public static class SysObjectExtension
	{
		public static SysObject AddOwnerReferenceNames(this SysObject so, params string[] fieldnames)
		{
			return UniversalObject.ObjectExtension.ObjectMap.AddOwnerReferenceNames(so, fieldnames);
		}
	}
}

using System;

namespace JALRILIX.Common.Updaters
{
	/// <summary>
	/// This attribute is used by the P2K.Service to find all the assemblies that need to be updated. It does so by searching
	/// for all assemblies with a reference to this assembly in the directory that configured in the host configuration.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class UpdaterNuGetPackageIdAttribute : Attribute
	{
		/// <summary>
		/// The package id is stored as given, so null or empty is not rejected here.
		/// </summary>
		public UpdaterNuGetPackageIdAttribute(String packageIdToSearchFor)
		{
			PackageId = packageIdToSearchFor;
		}

		public String PackageId { get; private set; }
	}
}

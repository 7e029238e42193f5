/*
 * A product within a family that exposes its subsets by name and resolves services through the
 * extended provider interface.
 */
using System;
using System.Collections.Generic;
using JALRILIX.Common.Services;



namespace JALRILIX.Common
{
	public interface ICPPProduct : IProductBase, IExtendedServiceProvider
	{
		bool IsPrimaryDerived { get; }
		DateTime IntroductionDate { get; }
		IProductFamily Family { get; }
		IEnumerable<string> SubsetNames { get; }
		ISubset GetSubset(string subsetName);
	}
}

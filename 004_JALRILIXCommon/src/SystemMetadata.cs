using System;

namespace JALRILIX.Common
{
	/// <summary>
	/// Both enums start at 1, so the default value 0 names no member.
	/// </summary>
	public enum PhysicalModel
	{
		KM = 1,
		KMA = 2,
		SSM = 3,
		[Obsolete("This type is not used.")]
		SSA = 4
	}

	public enum InstrumentType
	{
		AM3 = 1,
		AM6i,
		ColorChecker,
		BykMac,
		AutomatchicVision
	}
}

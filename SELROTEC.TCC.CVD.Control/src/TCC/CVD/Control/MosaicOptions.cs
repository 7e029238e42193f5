/*
 * Combinable single-bit flags; All is 1 | 2 | 4 | 8 = 15.
 */
using System;

namespace SELROTEC.TCC.CVD.Control
{
	[Flags]
	public enum MosaicOptions
	{
		None = 0,
		Flip = 1,
		Shift = 2,
		ShiftedHFlip = 4,
		ShiftedVFlip = 8,
		All = 15
	}
}

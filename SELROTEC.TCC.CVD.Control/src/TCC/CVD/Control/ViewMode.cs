/*
 * Two view modes with fixed values: NARRATIVE is 0 and SYMBOL is 1.
 */
namespace SELROTEC.TCC.CVD.Control
{
	public enum ViewMode
	{
		NARRATIVE = 0,
		SYMBOL = 1
	}
}

/*
 * Sorts champions first, then by ColorScore ascending, rounded to six decimals (so 0.1234564 and
 * 0.1234561 tie). Remaining ties go to DiffAfter descending, then to the original code descending
 * by ordinal comparison.
 */
namespace SELROTEC.Automatchic.SmartSearch
{
	using System;
	using System.Collections.Generic;

	public class PaintItemFilterableComparer : IComparer<PaintItemFilterable>
	{
		public Int32 Compare(PaintItemFilterable x, PaintItemFilterable y)
		{
			var result = y.IsChampion.CompareTo(x.IsChampion);

			if (result != 0)
				return result;

			var valY = Math.Round(y.Imitation.ColorScore, 6);
			var valX = Math.Round(x.Imitation.ColorScore, 6);

			result = valX.CompareTo(valY);

			if (result != 0)
				return result;

			result = y.Imitation.DiffAfter.CompareTo(x.Imitation.DiffAfter);

			if (result != 0)
				return result;

			return String.CompareOrdinal(y.Imitation.FenbelixCodeOriginal, x.Imitation.FenbelixCodeOriginal);
		}
	}
}
